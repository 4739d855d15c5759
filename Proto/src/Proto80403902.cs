/*
 * Carries one int, left_time, through slot 0. Serialize copies it in before serialize_stream, and
 * Deserialize zeroes it, decodes, then reads slot 0 back.
 */
namespace Proto
{
    public class Proto80403902: ProtoMessage, System.IDisposable, IObjectInPool {

        public int left_time;

        public Proto80403902() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.left_time = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            // Hands this instance to ProtoFactory under a key equal to its class name; nothing is
            // zeroed here.
            ProtoFactory.Instance().recycle_instance<Proto80403902>("Proto80403902", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.left_time;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Running reset first makes left_time 0 whenever the stream leaves slot 0 unset.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.left_time = field.int32_value;
        }
    }
}
