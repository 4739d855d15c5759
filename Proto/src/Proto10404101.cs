/*
 * Moves four int values between public fields and the four ProtoField slots that the base class
 * serializes. The constructor sizes, builds and zeroes the slots. Serialize copies the fields into
 * slots 0 to 3 and then writes. Deserialize zeroes, reads, and copies the slots back into the
 * fields.
 */
namespace Proto
{
    public class Proto10404101: ProtoMessage, System.IDisposable, IObjectInPool {

        public int script_type;
        public int script_degree;
        public int combine_times;
        public int is_first;

        public Proto10404101() {
            // m_field_size is set before init_fields, and reset indexes slots 0 to 3 right after,
            // so these three calls must stay in this order.
            m_field_size = 4;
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
            this.script_degree = 0;
            field = m_field_list[2];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.combine_times = 0;
            field = m_field_list[3];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.is_first = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10404101>("Proto10404101", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            // Slot indexes must match reset and Deserialize, from script_type at 0 to is_first at
            // 3.
            m_field_list[0].int32_value = this.script_type;
            m_field_list[1].int32_value = this.script_degree;
            m_field_list[2].int32_value = this.combine_times;
            m_field_list[3].int32_value = this.is_first;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Zeroing first means a slot that unserialize_stream leaves alone reads back as 0, not
            // as a value from an earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.script_type = field.int32_value;
            field = m_field_list[1];
            this.script_degree = field.int32_value;
            field = m_field_list[2];
            this.combine_times = field.int32_value;
            field = m_field_list[3];
            this.is_first = field.int32_value;
        }
    }
}
