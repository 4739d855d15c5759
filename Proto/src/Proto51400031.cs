/*
 * Carries one int, state, in slot 0 of m_field_list. reset zeroes both, Serialize copies state in
 * before serialize_stream, and Deserialize copies it back out after unserialize_stream.
 */
namespace Proto { 
    public class Proto51400031 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int state;
        public Proto51400031() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            state = 0;
        }
        public void Dispose() {
            // Dispose passes the instance to the factory under the key "Proto51400031" without
            // clearing it first.
            ProtoFactory.Instance().recycle_instance<Proto51400031>("Proto51400031", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = state;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            state = mf.int32_value;
        }
    }
}
