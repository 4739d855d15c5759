/*
 * Sends a list of int values through a single vector slot of a pooled message. Serialize points
 * slot 0 at item_list before writing. Deserialize takes the list that the reader leaves in the
 * slot, adopts it as item_list, and clears the slot.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class Proto11404606 : ProtoMessage, IDisposable, IObjectInPool // 请求：合成碎片
    {
        public List<int> item_list = new List<int>();

        public Proto11404606() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_VECTOR;
            item_list.Clear();
            // The slot is bound to item_list only when it is empty. If it already holds a list,
            // that list is emptied in place instead of being replaced.
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11404606", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot holds a reference to item_list itself, not a copy.
            m_field_list[0].object_value = item_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Adopts the slot's list as item_list, then nulls the slot, so the next reset binds
            // the slot to this list again. A slot holding some other list type would make
            // item_list null.
            item_list = field.object_value as List<int>;
            field.object_value = null;
        }
    }
}
