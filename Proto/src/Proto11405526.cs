/*
 * Pooled message with one int32 member, times, in slot 0. The member and slot are synced before
 * writing and after reading.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto11405526 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int times;
        public Proto11405526()
        {
            // m_field_size must be set before init_fields, and reset must follow it, since reset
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
            times = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Returns the instance to ProtoFactory's pool keyed "Proto11405526".
            ProtoFactory.Instance().recycle_instance<Proto11405526>("Proto11405526", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = times;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // times and its slot return to 0 first, so a pooled instance carries no earlier count.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            times = field.int32_value;
        }
    }
}
