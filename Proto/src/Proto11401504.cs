/*
 * Carries one int, draw_type, in slot 0. Serialize copies it into the slot before encoding, and
 * Deserialize zeroes, decodes and copies it back.
 */
namespace Proto
{
    public class Proto11401504: ProtoMessage, System.IDisposable, IObjectInPool {

        public int draw_type;

        public Proto11401504() {
            // A single slot; 0 is the only index the methods below use.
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
            this.draw_type = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11401504>("Proto11401504", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.draw_type;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first makes draw_type 0 if the decoded stream leaves slot 0 untouched.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.draw_type = field.int32_value;
        }
    }
}
