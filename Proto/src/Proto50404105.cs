/*
 * Carries one list of ProtoSimpleScript messages in slot 0. reset disposes and removes any held
 * entries and points the slot at scripts. Serialize points the slot at scripts again before
 * encoding. Deserialize moves the decoded entries from the slot's list into scripts and leaves the
 * slot null.
 */
namespace Proto
{
    public class Proto50404105: ProtoMessage, System.IDisposable, IObjectInPool {

        public System.Collections.Generic.List<ProtoSimpleScript> scripts = new System.Collections.Generic.List<ProtoSimpleScript>();

        public Proto50404105() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoSimpleScript";
            // With three entries held, each of the three is disposed, then scripts is emptied to
            // Count 0.
            if (scripts != null && scripts.Count > 0) {
                for (int i = 0; i < scripts.Count; i++) {
                    ((ProtoSimpleScript)scripts[i]).Dispose();
                }
                scripts.Clear();
            }
            // The else branch clears whatever list the slot already holds, which after Serialize
            // is scripts itself.
            if (field.object_value == null) {
                field.object_value = scripts;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50404105>("Proto50404105", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = scripts;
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
                    // The as cast stores null for an element that is not a ProtoSimpleScript.
                    scripts.Add(list[i] as ProtoSimpleScript);
                }
                list.Clear();
            }
        }
    }
}
