/*
 * Pooled one-field message with the int32 tip_state in slot 0. The member is copied into the slot
 * on Serialize and out of it on Deserialize.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto11400808 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int tip_state;
        public Proto11400808()
        {
            // m_field_size is assigned before init_fields, and reset comes last, since reset reads
            // slot 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            tip_state = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Returns the instance to ProtoFactory's pool under the string key "Proto11400808";
            // nothing else is released.
            ProtoFactory.Instance().recycle_instance<Proto11400808>("Proto11400808", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = tip_state;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // reset runs before reading so tip_state starts at 0 on a reused instance.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            tip_state = field.int32_value;
        }
    }
}
