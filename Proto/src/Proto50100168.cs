/*
 * Carries a single list of ProtoFriendList messages in slot 0. reset disposes the held entries.
 * Deserialize fills friend_list with the entries decoded into the slot's own list, which is then
 * emptied and detached.
 */
namespace Proto
{
    public class Proto50100168: ProtoMessage, System.IDisposable, IObjectInPool {

        public System.Collections.Generic.List<ProtoFriendList> friend_list = new System.Collections.Generic.List<ProtoFriendList>();

        public Proto50100168() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoFriendList";
            if (friend_list != null && friend_list.Count > 0) {
                for (int i = 0; i < friend_list.Count; i++) {
                    ((ProtoFriendList)friend_list[i]).Dispose();
                }
                friend_list.Clear();
            }
            // After Deserialize the slot is null, so this rebinds it to friend_list; after
            // Serialize it already holds friend_list, which was just cleared above.
            if (field.object_value == null) {
                field.object_value = friend_list;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100168>("Proto50100168", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = friend_list;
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
            // The slot is set to null so the next reset binds it back to friend_list instead of
            // clearing the decoded list again.
            field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    // Entries are added with an as cast, so an element that is not a
                    // ProtoFriendList becomes a null entry.
                    friend_list.Add(list[i] as ProtoFriendList);
                }
                list.Clear();
            }
        }
    }
}
