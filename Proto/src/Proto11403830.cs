/*
 * Carries an int, get_essence, in slot 1 and a list of ProtoDecomposeRune messages in slot 0, the
 * reverse of their declaration order. reset disposes and clears the held entries and binds slot 0
 * to item_list. Deserialize copies the decoded entries from the slot's list into item_list,
 * empties that list, and leaves slot 0 null until reset or Serialize rebinds it.
 */
namespace Proto
{
    public class Proto11403830: ProtoMessage, System.IDisposable, IObjectInPool {

        public int get_essence;
        public System.Collections.Generic.List<ProtoDecomposeRune> item_list = new System.Collections.Generic.List<ProtoDecomposeRune>();

        public Proto11403830() {
            m_field_size = 2;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoDecomposeRune";
            // The list's entries are disposed before it is emptied; with 2 entries, both are
            // disposed and Count drops to 0.
            if (item_list != null && item_list.Count > 0) {
                for (int i = 0; i < item_list.Count; i++) {
                    ((ProtoDecomposeRune)item_list[i]).Dispose();
                }
                item_list.Clear();
            }
            // A null slot, as Deserialize leaves it, is pointed back at item_list; otherwise the
            // list the slot already holds is emptied.
            if (field.object_value == null) {
                field.object_value = item_list;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.get_essence = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11403830>("Proto11403830", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = item_list;
            m_field_list[1].int32_value = this.get_essence;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            System.Collections.IList list;
            field = m_field_list[0];
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    item_list.Add(list[i] as ProtoDecomposeRune);
                }
                list.Clear();
            }
            field = m_field_list[1];
            this.get_essence = field.int32_value;
        }
    }
}
