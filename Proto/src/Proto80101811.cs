/*
 * Pooled single-int32 message holding count in slot 0. The member is written into the slot for
 * Serialize and read out of it after Deserialize.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto80101811 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int count;
        public Proto80101811()
        {
            // Size first, then init_fields, then reset, because reset indexes slot 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            count = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Returns the instance to ProtoFactory's pool under "Proto80101811".
            ProtoFactory.Instance().recycle_instance<Proto80101811>("Proto80101811", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = count;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // count and the slot return to 0 before reading, so a reused instance holds no old
            // count.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            count = field.int32_value;
        }
    }
}
