/*
 * Carries two ints, integral_num in slot 0 and type in slot 1. Serialize copies them into the
 * slots, and Deserialize reads them back after reset and unserialize_stream.
 */
namespace Proto
{
    public class Proto51401506: ProtoMessage, System.IDisposable, IObjectInPool {

        public int integral_num;
        public int type;

        public Proto51401506() {
            // Two slots; reset, run next, gives each an INT32 type and a value of 0.
            m_field_size = 2;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.integral_num = 0;
            field = m_field_list[1];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.type = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51401506>("Proto51401506", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.integral_num;
            m_field_list[1].int32_value = this.type;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // reset zeroes integral_num and type before decoding, so a reused instance does not
            // keep a previous value in a slot the stream leaves alone.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.integral_num = field.int32_value;
            field = m_field_list[1];
            this.type = field.int32_value;
        }
    }
}
