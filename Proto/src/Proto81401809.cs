/*
 * Carries one flag, dr_open, as an int32 in slot 0 of m_field_list under type code 10. Serialize
 * writes 1 for true and 0 for false.
 */
namespace Proto { 
    public class Proto81401809 : ProtoMessage, System.IDisposable, IObjectInPool {
        public bool dr_open;
        public Proto81401809() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 10;
            mf.int32_value = 0;
            dr_open = false;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401809>("Proto81401809", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = dr_open ? 1 : 0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            // Any nonzero int reads as true, so a stored 5 gives true; only 0 gives false.
            dr_open = mf.int32_value == 0 ? false : true;
        }
    }
}
