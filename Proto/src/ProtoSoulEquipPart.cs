/*
 * Carries five ints in slots 0 to 4 and a list of ProtoSoulJadeInfo messages in slot 5, between
 * public fields and the ProtoMessage slot list. The list slot holds a reference to a list object,
 * and soul_jade_info owns its items: reset disposes them before clearing, and Deserialize moves
 * decoded items in. Dispose returns this message to the ProtoFactory pool without disposing the
 * list items.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class ProtoSoulEquipPart : ProtoMessage, IDisposable, IObjectInPool
    {
        public int is_activate;
        public int part;
        public int soul_jade_total;
        public int cast_power_level;
        public int open_light_level;
        public List<ProtoSoulJadeInfo> soul_jade_info = new List<ProtoSoulJadeInfo>();

        public ProtoSoulEquipPart()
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
            this.is_activate = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.part = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.soul_jade_total = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.cast_power_level = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.open_light_level = 0;
            field = m_field_list[5];
            // 108 is the decimal form of 0x6c, the code the other message-list slots use, paired
            // here with the element type name.
            field.field_type = 108;
            field.field_type_name = "ProtoSoulJadeInfo";
            // Every jade entry is disposed before the clear so it is recycled instead of dropped.
            if ((this.soul_jade_info != null) && (this.soul_jade_info.Count > 0))
            {
                for (int i = 0; i < this.soul_jade_info.Count; i++)
                {
                    ((IDisposable)this.soul_jade_info[i]).Dispose();
                }
                this.soul_jade_info.Clear();
            }
            // The slot is null after Deserialize and is linked back to soul_jade_info here. After
            // Serialize it already is that list, which is now empty.
            if (field.object_value == null)
            {
                field.object_value = this.soul_jade_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSoulEquipPart>("ProtoSoulEquipPart", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.is_activate;
            m_field_list[1].int32_value = this.part;
            m_field_list[2].int32_value = this.soul_jade_total;
            m_field_list[3].int32_value = this.cast_power_level;
            m_field_list[4].int32_value = this.open_light_level;
            // The slot receives the live list, so the writer sees its entries as they are now.
            m_field_list[5].object_value = this.soul_jade_info;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first disposes any earlier entries, so the decoded ones are added to an empty
            // list.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            this.is_activate = field.int32_value;
            field = m_field_list[1];
            this.part = field.int32_value;
            field = m_field_list[2];
            this.soul_jade_total = field.int32_value;
            field = m_field_list[3];
            this.cast_power_level = field.int32_value;
            field = m_field_list[4];
            this.open_light_level = field.int32_value;
            field = m_field_list[5];
            // Entries are moved from the decoded list into soul_jade_info and the decoded list is
            // cleared. Clearing the slot lets the next reset re-link it, and an element that is
            // not a ProtoSoulJadeInfo is added as null.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.soul_jade_info.Add(list[i] as ProtoSoulJadeInfo);
                }
                list.Clear();
            }
        }
    }
}
