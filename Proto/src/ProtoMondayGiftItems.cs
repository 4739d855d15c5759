/*
 * Carries a list of ProtoMondayGiftItem messages in slot 0 and two ints in slots 1 and 2 of the
 * ProtoMessage slot list. The list slot holds a reference to a list object, and reward owns its
 * items: reset disposes them, and Deserialize moves decoded items into reward. Dispose returns
 * this message to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class ProtoMondayGiftItems : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoMondayGiftItem> reward = new List<ProtoMondayGiftItem>();
        public int state;
        public int day;

        public ProtoMondayGiftItems()
        {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 gets type code 0x6c and the element type name, the same pairing used for the
            // other message lists here.
            field.field_type = 0x6c;
            field.field_type_name = "ProtoMondayGiftItem";
            // Each gift item is disposed before the clear so it is recycled rather than just
            // dropped.
            if ((this.reward != null) && (this.reward.Count > 0))
            {
                for (int i = 0; i < this.reward.Count; i++)
                {
                    ((IDisposable)this.reward[i]).Dispose();
                }
                this.reward.Clear();
            }
            // A null slot, as after Deserialize, is linked back to reward; otherwise its list is
            // emptied.
            if (field.object_value == null)
            {
                field.object_value = this.reward;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.state = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.day = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMondayGiftItems>("ProtoMondayGiftItems", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot receives the live reward list, so the writer sees its current items.
            m_field_list[0].object_value = this.reward;
            m_field_list[1].int32_value = this.state;
            m_field_list[2].int32_value = this.day;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Decoded items are appended to reward and the decoded list is cleared, so reward
            // holds them. An element that is not a ProtoMondayGiftItem is added as null.
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.reward.Add(list[i] as ProtoMondayGiftItem);
                }
                list.Clear();
            }
            field = m_field_list[1];
            this.state = field.int32_value;
            field = m_field_list[2];
            this.day = field.int32_value;
        }
    }
}
