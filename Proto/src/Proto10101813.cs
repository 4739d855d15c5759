/*
 * Pooled single-int32 message whose index member maps to slot 0, with type code 1 paired with
 * int32_value. Serialize writes the member into the slot, and Deserialize reads it back out.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto10101813 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public Proto10101813()
        {
            // Slot count 1 must be set before init_fields, and reset must follow it because reset
            // indexes slot 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101813>("Proto10101813", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // Zeroing index and the slot first keeps values from an earlier use of a pooled
            // instance out of the result.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
        }
    }
}
