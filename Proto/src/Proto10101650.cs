/*
 * Carries one int, type, kept in slot 0 of m_field_list. It is copied in before serialize_stream
 * and copied out after unserialize_stream, and reset zeroes both the field and the slot.
 */
namespace Proto { 
    public class Proto10101650 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int type;
        public Proto10101650() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            type = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10101650>("Proto10101650", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first clears values left over from any earlier use of this pooled
            // instance.
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            type = mf.int32_value;
        }
    }
}
