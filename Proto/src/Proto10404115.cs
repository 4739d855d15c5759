/*
 * Carries two ints (script_type, count) mirrored into slots 0 and 1 of m_field_list. Serialize
 * pushes the fields into the slots before serialize_stream. Deserialize zeroes everything with
 * reset, runs unserialize_stream and pulls the slots back. Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
namespace Proto { 
    public class Proto10404115 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int script_type;public int count;
        public Proto10404115() {
            // m_field_size is set before init_fields, and reset, which indexes slots 0 and 1, runs
            // last.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            script_type = 0;
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            count = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10404115>("Proto10404115", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = script_type;
            m_field_list[1].int32_value = count;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            script_type = mf.int32_value;
            mf = m_field_list[1];
            count = mf.int32_value;
        }
    }
}
