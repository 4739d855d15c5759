/*
 * Carries one int, part, in slot 0 of m_field_list. The constructor sizes the slot list, reset
 * zeroes it, and Serialize and Deserialize copy the value into and out of the slot around the base
 * stream calls.
 */
namespace Proto { 
    public class Proto11400410 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int part;
        public Proto11400410() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            part = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400410>("Proto11400410", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = part;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting before reading clears the previous value of a pooled instance.
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            part = mf.int32_value;
        }
    }
}
