/*
 * Carries three ints, take_type, pack_index and pack_type, in slots 0, 1 and 2. Serialize mirrors
 * each public field into its slot, and Deserialize copies it back. reset sets every slot to INT32
 * with value 0 and is run by both the constructor and Deserialize.
 */
namespace Proto
{
    public class Proto11401502: ProtoMessage, System.IDisposable, IObjectInPool {

        public int take_type;
        public int pack_index;
        public int pack_type;

        public Proto11401502() {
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
            this.take_type = 0;
            field = m_field_list[1];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.pack_index = 0;
            field = m_field_list[2];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.pack_type = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            // Nothing is cleared in this method itself; zeroing happens only in reset.
            ProtoFactory.Instance().recycle_instance<Proto11401502>("Proto11401502", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            // The order here fixes what serialize_stream finds in each slot and must line up with
            // Deserialize: take_type 0, pack_index 1, pack_type 2.
            m_field_list[0].int32_value = this.take_type;
            m_field_list[1].int32_value = this.pack_index;
            m_field_list[2].int32_value = this.pack_type;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            this.take_type = field.int32_value;
            field = m_field_list[1];
            this.pack_index = field.int32_value;
            field = m_field_list[2];
            this.pack_type = field.int32_value;
        }
    }
}
