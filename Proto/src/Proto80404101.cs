/*
 * Carries four ints, script_type, script_degree, team_mate and combine_times, in slots 0 to 3. The
 * public fields are the working values. Serialize copies them into the slots and calls
 * serialize_stream. Deserialize zeroes both sides with reset, calls unserialize_stream and copies
 * the slots back.
 */
namespace Proto
{
    public class Proto80404101: ProtoMessage, System.IDisposable, IObjectInPool {

        public int script_type;
        public int script_degree;
        public int team_mate;
        public int combine_times;

        public Proto80404101() {
            // The size is set before init_fields, and reset, which indexes slots 0 to 3, runs
            // last.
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
            this.team_mate = 0;
            field = m_field_list[3];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.combine_times = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80404101>("Proto80404101", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            // Each index here must match reset and Deserialize, or a value would land in another
            // field's slot.
            m_field_list[0].int32_value = this.script_type;
            m_field_list[1].int32_value = this.script_degree;
            m_field_list[2].int32_value = this.team_mate;
            m_field_list[3].int32_value = this.combine_times;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Zeroing before decoding keeps old values out of slots the stream does not fill.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.script_type = field.int32_value;
            field = m_field_list[1];
            this.script_degree = field.int32_value;
            field = m_field_list[2];
            this.team_mate = field.int32_value;
            field = m_field_list[3];
            this.combine_times = field.int32_value;
        }
    }
}
