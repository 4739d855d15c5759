/*
 * Carries an int (act_index), a long (last_time) and an int list (sets) in slots 0 to 2 of
 * m_field_list. The long is kept in int64_value under type code 2, and the list by reference in
 * object_value under type code 101.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto80400181 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int act_index;public long last_time;public List<int> sets = new List<int>();
        public Proto80400181() {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            act_index = 0;
            mf = m_field_list[1];
            mf.field_type = 2;
            // last_time uses the 64-bit slot, so values beyond the int range survive the copy both
            // ways.
            mf.int64_value = 0;
            last_time = 0;
            mf = m_field_list[2];
            mf.field_type = 101;
            sets.Clear();
            if (mf.object_value == null) {
                mf.object_value = sets;
            }
            else {
                (mf.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400181>("Proto80400181", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = act_index;
            m_field_list[1].int64_value = last_time;
            m_field_list[2].object_value = sets;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            act_index = mf.int32_value;
            mf = m_field_list[1];
            last_time = mf.int64_value;
            mf = m_field_list[2];
            // sets is replaced by the list in slot 2 and the slot is nulled, so reset later binds
            // it to that list.
            sets = mf.object_value as List<int>;
            mf.object_value = null;
        }
    }
}
