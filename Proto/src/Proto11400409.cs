/*
 * Carries one int, pkg_index, in slot 0 of m_field_list. Serialize copies it in before
 * serialize_stream, Deserialize resets and copies it back after unserialize_stream, and Dispose
 * passes the instance to ProtoFactory.recycle_instance.
 */
namespace Proto { 
    public class Proto11400409 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int pkg_index;
        public Proto11400409() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            pkg_index = 0;
        }
        public void Dispose() {
            // Dispose only passes the instance to the factory; it does not call reset itself.
            ProtoFactory.Instance().recycle_instance<Proto11400409>("Proto11400409", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = pkg_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            pkg_index = mf.int32_value;
        }
    }
}
