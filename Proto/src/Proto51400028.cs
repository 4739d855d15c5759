/*
 * Carries one flag, is_succeed, as an int32 in slot 0 of m_field_list under type code 10. It is
 * written as 1 or 0 and read back as true for any nonzero value.
 */
namespace Proto { 
    public class Proto51400028 : ProtoMessage, System.IDisposable, IObjectInPool {
        public bool is_succeed;
        public Proto51400028() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 10;
            mf.int32_value = 0;
            is_succeed = false;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51400028>("Proto51400028", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = is_succeed ? 1 : 0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            // For example, a stored 2 or -1 reads as true, and only 0 reads as false.
            is_succeed = mf.int32_value == 0 ? false : true;
        }
    }
}
