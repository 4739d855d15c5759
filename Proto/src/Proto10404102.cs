/*
 * Carries one int, script_type, through slot 0 of the ProtoField list that the base class encodes
 * and decodes, and Dispose hands the instance to ProtoFactory under its class name.
 */
namespace Proto
{
    public class Proto10404102: ProtoMessage, System.IDisposable, IObjectInPool {

        public int script_type;

        public Proto10404102() {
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
            this.script_type = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10404102>("Proto10404102", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            // The public field reaches the slot only here, so a change to script_type after this
            // call is not written until Serialize runs again.
            m_field_list[0].int32_value = this.script_type;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.script_type = field.int32_value;
        }
    }
}
