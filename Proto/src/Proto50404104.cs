/*
 * Carries three ints, script_type, left_times and left_buy_times, in slots 0 to 2. reset zeroes
 * slots and fields. Serialize copies the fields into the slots before serialize_stream, and
 * Deserialize copies them back after unserialize_stream.
 */
namespace Proto
{
    public class Proto50404104: ProtoMessage, System.IDisposable, IObjectInPool {

        public int script_type;
        public int left_times;
        public int left_buy_times;

        public Proto50404104() {
            // The size comes first, and reset, which indexes slots 0 to 2, runs only after
            // init_fields.
            m_field_size = 3;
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
            this.left_times = 0;
            field = m_field_list[2];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.left_buy_times = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50404104>("Proto50404104", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.script_type;
            m_field_list[1].int32_value = this.left_times;
            m_field_list[2].int32_value = this.left_buy_times;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Zeroing before decoding means a reused instance does not carry old counts into slots
            // the stream does not fill.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.script_type = field.int32_value;
            field = m_field_list[1];
            this.left_times = field.int32_value;
            field = m_field_list[2];
            this.left_buy_times = field.int32_value;
        }
    }
}
