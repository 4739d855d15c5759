/*
 * Carries one nested ProtoItem (item, slot 0) and a list of ProtoRoleInfo (role_list, slot 1) in
 * m_field_list. Both come from ProtoFactory. reset resets item in place and disposes every role
 * before clearing the list. Deserialize disposes the old item, adopts the one in the slot and
 * appends the roles from the slot's list to role_list.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto80105201 : ProtoMessage, System.IDisposable, IObjectInPool {
        public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;public List<ProtoRoleInfo> role_list = new List<ProtoRoleInfo>();
        public Proto80105201() {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 8;
            mf.field_type_name = "ProtoItem";
            if (item != null) {
                item.reset();
            }
            else {
                // A fresh ProtoItem is requested only when item is null.
                item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            mf.object_value = item;
            mf = m_field_list[1];
            mf.field_type = 108;
            mf.field_type_name = "ProtoRoleInfo";
            if (role_list != null && role_list.Count > 0) {
                for (int index = 0; index < role_list.Count; ++index) {
                    role_list[index].Dispose();
                }
                role_list.Clear();
            }
            if (mf.object_value == null) {
                mf.object_value = role_list;
            }
            else {
                (mf.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80105201>("Proto80105201", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = item;
            m_field_list[1].object_value = role_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            IList obj_list = null;
            mf = m_field_list[0];
            if (item != null) {
                // The previous item is disposed before item is replaced by the slot's object. The
                // slot is then nulled so reset later binds it again.
                item.Dispose();
            }
            item = mf.object_value as ProtoItem;
            mf.object_value = null;
            mf = m_field_list[1];
            // Roles are appended to role_list, not assigned, so the list instance stays the same.
            // The slot's list is then cleared.
            obj_list = mf.object_value as IList;
            mf.object_value = null;
            if (obj_list != null) {
                for (int index = 0; index < obj_list.Count; ++index) {
                    role_list.Add(obj_list[index] as ProtoRoleInfo);
                }
                obj_list.Clear();
            }
        }
    }
}
