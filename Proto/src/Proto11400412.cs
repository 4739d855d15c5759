/*
 * Carries two ints (part, promotion) and an int list (cost_index) in slots 0 to 2 of m_field_list.
 * The ints travel in int32_value and the list travels by reference in object_value, so Serialize
 * rebinds the list before serialize_stream and Deserialize takes it back out afterwards.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto11400412 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int part;public int promotion;public List<int> cost_index = new List<int>();
        public Proto11400412() {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            part = 0;
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            promotion = 0;
            mf = m_field_list[2];
            mf.field_type = 101;
            // Clearing keeps the same List instance, so any other reference to cost_index sees it
            // empty.
            cost_index.Clear();
            if (mf.object_value == null) {
                mf.object_value = cost_index;
            }
            else {
                (mf.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400412>("Proto11400412", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = part;
            m_field_list[1].int32_value = promotion;
            m_field_list[2].object_value = cost_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            part = mf.int32_value;
            mf = m_field_list[1];
            promotion = mf.int32_value;
            mf = m_field_list[2];
            // cost_index becomes the list found in slot 2, and the slot is emptied so a later
            // reset binds it again.
            cost_index = mf.object_value as List<int>;
            mf.object_value = null;
        }
    }
}
