/*
 * Carries two ints, script_type in slot 0 and times in slot 1. Serialize copies them into the
 * slots, and Deserialize copies them back out after reset and unserialize_stream.
 */
namespace Proto
{
    public class Proto10404104: ProtoMessage, System.IDisposable, IObjectInPool {

        public int script_type;
        public int times;

        public Proto10404104() {
            // Two slots; reset, called next, gives each an INT32 type and a value of 0.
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
            this.script_type = 0;
            field = m_field_list[1];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.times = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10404104>("Proto10404104", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.script_type;
            m_field_list[1].int32_value = this.times;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Both slots and both fields go to 0 before decoding, so an object reused from the
            // pool does not carry over its previous script_type or times.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.script_type = field.int32_value;
            field = m_field_list[1];
            this.times = field.int32_value;
        }
    }
}
