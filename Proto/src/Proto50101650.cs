/*
 * Carries a list of ProtoServerRecord (item_record) in slot 0 and an int (type) in slot 1 of
 * m_field_list. reset disposes each record before clearing the list. Deserialize appends the
 * records found in the slot's list to item_record.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto50101650 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoServerRecord> item_record = new List<ProtoServerRecord>();public int type;
        public Proto50101650() {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 108;
            mf.field_type_name = "ProtoServerRecord";
            // The Count check skips the dispose loop and the clear when the list is already empty.
            if (item_record != null && item_record.Count > 0) {
                for (int index = 0; index < item_record.Count; ++index) {
                    item_record[index].Dispose();
                }
                item_record.Clear();
            }
            if (mf.object_value == null) {
                mf.object_value = item_record;
            }
            else {
                (mf.object_value as IList).Clear();
            }
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            type = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50101650>("Proto50101650", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = item_record;
            m_field_list[1].int32_value = type;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            IList obj_list = null;
            mf = m_field_list[0];
            // The slot is nulled before copying so the next reset binds it to item_record. The
            // source list is cleared once its elements have been appended.
            obj_list = mf.object_value as IList;
            mf.object_value = null;
            if (obj_list != null) {
                for (int index = 0; index < obj_list.Count; ++index) {
                    item_record.Add(obj_list[index] as ProtoServerRecord);
                }
                obj_list.Clear();
            }
            mf = m_field_list[1];
            type = mf.int32_value;
        }
    }
}
