/*
 * Carries six values in slots 0 to 5 of the ProtoMessage slot list: an int, two strings, a list of
 * ints, a list of ProtoItem messages and another int. The two list slots hold references to list
 * objects rather than values, so reset, Serialize and Deserialize keep changing which list each
 * slot points at. reward_items owns its items, and reset disposes each one before clearing.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class ProtoActReward : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public string title = "";
        public string content = "";
        public List<int> cond = new List<int>();
        public List<ProtoItem> reward_items = new List<ProtoItem>();
        public int state;

        public ProtoActReward()
        {
            m_field_size = 6;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.index = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.title = "";
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            this.content = "";
            field = m_field_list[3];
            // The int list slot points at cond itself. If it already points at some list, that
            // list is emptied instead of replaced.
            field.field_type = 0x65;
            this.cond.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.cond;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type = 0x6c;
            field.field_type_name = "ProtoItem";
            // Each item is disposed before the clear so it goes back through its own Dispose;
            // clearing alone would drop the references without recycling them.
            if ((this.reward_items != null) && (this.reward_items.Count > 0))
            {
                for (int i = 0; i < this.reward_items.Count; i++)
                {
                    ((IDisposable)this.reward_items[i]).Dispose();
                }
                this.reward_items.Clear();
            }
            // After Deserialize the slot is null, so the first reset links it back to
            // reward_items. After Serialize it is reward_items itself, which is already empty by
            // this point.
            if (field.object_value == null)
            {
                field.object_value = this.reward_items;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoActReward>("ProtoActReward", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.index;
            m_field_list[1].string_value = this.title;
            m_field_list[2].string_value = this.content;
            // Both list slots receive the live lists, so the writer sees their current contents.
            m_field_list[3].object_value = this.cond;
            m_field_list[4].object_value = this.reward_items;
            m_field_list[5].int32_value = this.state;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            this.index = field.int32_value;
            field = m_field_list[1];
            this.title = field.string_value;
            field = m_field_list[2];
            this.content = field.string_value;
            field = m_field_list[3];
            // cond is replaced by the decoded list and the slot is emptied, so the next reset
            // links the slot to this new cond.
            this.cond = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[4];
            // Decoded items are moved into reward_items and the decoded list is then cleared,
            // leaving reward_items holding them for reset to dispose later. An element that is not
            // a ProtoItem is added as null.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.reward_items.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = m_field_list[5];
            this.state = field.int32_value;
        }
    }
}
