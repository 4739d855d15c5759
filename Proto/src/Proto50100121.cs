/*
 * Carries a list of ProtoMonsterAttRank (all_rank), one ProtoMonsterAttRank (self_rank) and an int
 * (is_open) in slots 0, 1 and 2 of m_field_list, an order that differs from the declarations.
 * Nested messages come from ProtoFactory and are released through Dispose. reset disposes every
 * list element before clearing, and Deserialize disposes the old self_rank before adopting the one
 * in slot 1.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto50100121 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoMonsterAttRank> all_rank = new List<ProtoMonsterAttRank>();public int is_open;public ProtoMonsterAttRank self_rank = ProtoFactory.Instance().create_instance("ProtoMonsterAttRank") as ProtoMonsterAttRank;
        public Proto50100121() {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 108;
            // field_type_name names the element type next to code 108, as the single-message slot
            // does next to code 8.
            mf.field_type_name = "ProtoMonsterAttRank";
            if (all_rank != null && all_rank.Count > 0) {
                for (int index = 0; index < all_rank.Count; ++index) {
                    // Each element is disposed before the list is cleared.
                    all_rank[index].Dispose();
                }
                all_rank.Clear();
            }
            if (mf.object_value == null) {
                mf.object_value = all_rank;
            }
            else {
                (mf.object_value as IList).Clear();
            }
            mf = m_field_list[1];
            mf.field_type = 8;
            mf.field_type_name = "ProtoMonsterAttRank";
            if (self_rank != null) {
                self_rank.reset();
            }
            else {
                self_rank = ProtoFactory.Instance().create_instance("ProtoMonsterAttRank") as ProtoMonsterAttRank;
            }
            mf.object_value = self_rank;
            mf = m_field_list[2];
            mf.field_type = 1;
            mf.int32_value = 0;
            is_open = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100121>("Proto50100121", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = all_rank;
            m_field_list[1].object_value = self_rank;
            m_field_list[2].int32_value = is_open;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            IList obj_list = null;
            mf = m_field_list[0];
            // The elements of the slot's list are appended one by one to all_rank and that list is
            // then cleared. The slot is nulled so the next reset binds it to all_rank.
            obj_list = mf.object_value as IList;
            mf.object_value = null;
            if (obj_list != null) {
                for (int index = 0; index < obj_list.Count; ++index) {
                    all_rank.Add(obj_list[index] as ProtoMonsterAttRank);
                }
                obj_list.Clear();
            }
            mf = m_field_list[1];
            if (self_rank != null) {
                self_rank.Dispose();
            }
            self_rank = mf.object_value as ProtoMonsterAttRank;
            mf.object_value = null;
            mf = m_field_list[2];
            is_open = mf.int32_value;
        }
    }
}
