/*
 * Carries one list of ints, rune_type, in slot 0. Serialize binds the slot to rune_type.
 * Deserialize adopts the list the decoder left in the slot as the new rune_type instead of copying
 * into the old one.
 */
namespace Proto
{
    public class Proto80400931: ProtoMessage, System.IDisposable, IObjectInPool {

        public System.Collections.Generic.List<int> rune_type = new System.Collections.Generic.List<int>();

        public Proto80400931() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.REPEAT_INT32;
            // The ints need no disposing, so the list is simply emptied before the slot is bound
            // or cleared.
            this.rune_type.Clear();
            if (field.object_value == null) {
                field.object_value = rune_type;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400931>("Proto80400931", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = rune_type;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            // If the slot does not hold a List<int>, the as cast sets rune_type to null; otherwise
            // a stream with 3 values makes rune_type that 3-entry list.
            rune_type = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null;
        }
    }
}
