/*
 * Carries an int (test) and a list of ints (data), with data in slot 0 and test in slot 1 of
 * m_field_list. reset binds the list to its slot. Serialize copies the fields in before
 * serialize_stream, and Deserialize takes the values back out after unserialize_stream.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto10100171 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int test;public List<int> data = new List<int>();
        public Proto10100171() {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 101;
            // The list is cleared in place. The slot is bound to data only when it is empty; a
            // list already in the slot is cleared rather than replaced.
            data.Clear();
            if (mf.object_value == null) {
                mf.object_value = data;
            }
            else {
                (mf.object_value as IList).Clear();
            }
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            test = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10100171>("Proto10100171", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = data;
            m_field_list[1].int32_value = test;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            // data adopts whatever List<int> slot 0 holds and the slot is nulled, so the next
            // reset binds the slot to that list.
            data = mf.object_value as List<int>;
            mf.object_value = null;
            mf = m_field_list[1];
            test = mf.int32_value;
        }
    }
}
