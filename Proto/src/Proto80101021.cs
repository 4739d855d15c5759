/*
 * Carries is_auto, an int rather than a bool, in slot 0 of m_field_list under type code 1. The
 * copy methods move it between the field and the slot around serialize_stream and
 * unserialize_stream.
 */
namespace Proto { 
    public class Proto80101021 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int is_auto;
        public Proto80101021() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            is_auto = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80101021>("Proto80101021", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Any int value is written as is; nothing here limits it to 0 or 1.
            m_field_list[0].int32_value = is_auto;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            is_auto = mf.int32_value;
        }
    }
}
