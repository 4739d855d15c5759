/*
 * Carries an int (compose_id) and two int lists (cost_equip_index, cost_item_index) in slots 0, 1
 * and 2 of m_field_list. Each list slot uses type code 101 and holds the list object itself. reset
 * binds an empty slot to the field's list, Serialize rebinds it before writing, and Deserialize
 * adopts the slot's list after reading and nulls the slot.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto11400411 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int compose_id;public List<int> cost_equip_index = new List<int>();public List<int> cost_item_index = new List<int>();
        public Proto11400411() {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            compose_id = 0;
            mf = m_field_list[1];
            mf.field_type = 101;
            // The field list is cleared in place. If the slot still holds a list, that list is
            // cleared too rather than rebound.
            cost_equip_index.Clear();
            if (mf.object_value == null) {
                mf.object_value = cost_equip_index;
            }
            else {
                (mf.object_value as IList).Clear();
            }
            mf = m_field_list[2];
            mf.field_type = 101;
            cost_item_index.Clear();
            if (mf.object_value == null) {
                mf.object_value = cost_item_index;
            }
            else {
                (mf.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400411>("Proto11400411", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = compose_id;
            m_field_list[1].object_value = cost_equip_index;
            m_field_list[2].object_value = cost_item_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            compose_id = mf.int32_value;
            mf = m_field_list[1];
            // Nulling the slot after taking the list means the next reset finds it empty and binds
            // it to the adopted list.
            cost_equip_index = mf.object_value as List<int>;
            mf.object_value = null;
            mf = m_field_list[2];
            cost_item_index = mf.object_value as List<int>;
            mf.object_value = null;
        }
    }
}
