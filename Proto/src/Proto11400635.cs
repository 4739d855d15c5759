/*
 * Pooled two-slot message with int32 members part (slot 0) and jewel_hole (slot 1). reset,
 * Serialize and Deserialize all use the same slot-to-member order.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto11400635 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int part;
        public int jewel_hole;
        public Proto11400635()
        {
            // Two slots, so reset may index m_field_list[0] and [1]; setting this before
            // init_fields keeps reset from reading past the list.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            part = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            jewel_hole = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400635>("Proto11400635", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // Slot 0 is part and slot 1 is jewel_hole, which must match Deserialize and reset;
            // swapping the indexes here would swap the two values in the message.
            m_field_list[0].int32_value = part;
            m_field_list[1].int32_value = jewel_hole;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // Both members and both slots go back to 0 before reading, so a pooled instance
            // carries no earlier values.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            part = field.int32_value;
            field = m_field_list[1];
            jewel_hole = field.int32_value;
        }
    }
}
