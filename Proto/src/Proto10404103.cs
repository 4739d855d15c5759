/*
 * Carries three ints, script_type, script_degree and times, in slots 0 to 2. The public fields are
 * the working copy. Serialize pushes them into the slots before serialize_stream. Deserialize
 * zeroes both sides with reset, lets unserialize_stream fill the slots, then pulls the values
 * back.
 */
namespace Proto
{
    public class Proto10404103: ProtoMessage, System.IDisposable, IObjectInPool {

        public int script_type;
        public int script_degree;
        public int times;

        public Proto10404103() {
            // Three slots, matching the highest index, 2, used by reset, Serialize and
            // Deserialize.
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
            this.script_degree = 0;
            field = m_field_list[2];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.times = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            // Recycles this object through the factory, keyed by its own class name.
            ProtoFactory.Instance().recycle_instance<Proto10404103>("Proto10404103", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.script_type;
            m_field_list[1].int32_value = this.script_degree;
            m_field_list[2].int32_value = this.times;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            // Without this reset, a reused instance could carry values from its previous use into
            // any slot the stream does not set.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.script_type = field.int32_value;
            field = m_field_list[1];
            this.script_degree = field.int32_value;
            field = m_field_list[2];
            this.times = field.int32_value;
        }
    }
}
