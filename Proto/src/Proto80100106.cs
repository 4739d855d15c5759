/*
 * Carries one int, limit, in slot 0 of m_field_list. reset zeroes field and slot, Serialize copies
 * limit in before serialize_stream, Deserialize copies it out after unserialize_stream, and
 * Dispose passes the instance to ProtoFactory.recycle_instance.
 */
namespace Proto { 
    public class Proto80100106 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int limit;
        public Proto80100106() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            limit = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80100106>("Proto80100106", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = limit;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Reading starts with reset, so a pooled instance drops its previous limit.
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            limit = mf.int32_value;
        }
    }
}
