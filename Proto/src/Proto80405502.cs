/*
 * Pooled single-slot message carrying the int32 left_sec. Serialize copies it into slot 0, and
 * Deserialize copies it back.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto80405502 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int left_sec;
        public Proto80405502()
        {
            // m_field_size is set before init_fields, and reset comes last, since reset reads slot
            // 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            left_sec = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Recycles through ProtoFactory under the class-name key; no members are cleared here.
            ProtoFactory.Instance().recycle_instance<Proto80405502>("Proto80405502", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = left_sec;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first gives a pooled instance a left_sec of 0 before the slot is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            left_sec = field.int32_value;
        }
    }
}
