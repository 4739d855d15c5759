/*
 * Carries eight slots: two nested objects, a list of ProtoDoubleGoldRecord, and five ints.
 * Serialize refreshes every slot from the public fields and calls serialize_stream. Deserialize
 * resets, decodes, then moves nested objects and records out of the slots and nulls those slots.
 * reset is the shared cleanup step: it resets nested objects in place, returns list records to the
 * pool and zeroes the ints. Dispose returns the whole message to ProtoFactory for reuse.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Proto {
    public class Proto50105646 : ProtoMessage, IDisposable, IObjectInPool {
        /// <summary>
        /// Both nested objects are created by field initializers, which run before the constructor.
        /// The first reset therefore resets them rather than creating new ones.
        /// </summary>
        public PActDoubleGoldMult mult_info = ProtoFactory.Instance().create_instance("PActDoubleGoldMult") as PActDoubleGoldMult;
        public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public int gold_cost;
        public int cost_type;
        /// <summary>
        /// Holds pooled record instances; reset disposes each before clearing, and Deserialize
        /// refills it from the decoded list.
        /// </summary>
        public List<ProtoDoubleGoldRecord> whole_record = new List<ProtoDoubleGoldRecord>();
        public int is_max_grade;
        public int has_recharge;
        public int recharge_need;

        public Proto50105646() {
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "PActDoubleGoldMult";
            if (mult_info != null) {
                mult_info.reset();
            } else {
                mult_info = ProtoFactory.Instance().create_instance("PActDoubleGoldMult") as PActDoubleGoldMult;
            }
            field.object_value = mult_info;

            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "ProtoBaseAct";
            if (activity_info != null) {
                activity_info.reset();
            } else {
                activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            field.object_value = activity_info;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            gold_cost = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            cost_type = 0;

            field = m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "ProtoDoubleGoldRecord";
            // Records are disposed before Clear because, once cleared, this message no longer
            // refers to them.
            if (whole_record != null) {
                if (whole_record.Count > 0) {
                    for (int i = 0; i < whole_record.Count; i++) {
                        whole_record[i].Dispose();
                    }

                    whole_record.Clear();
                }
            }

            // After Deserialize this slot is null, so reset links it to whole_record. Otherwise
            // the list the slot holds is emptied.
            if (field.object_value == null) {
                field.object_value = whole_record;
            } else {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            is_max_grade = 0;

            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            has_recharge = 0;

            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            recharge_need = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto50105646", this);
        }

        /// <summary>
        /// Every slot is refreshed here because Deserialize leaves the object and list slots null,
        /// and callers may have replaced the fields.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = mult_info;
            m_field_list[1].object_value = activity_info;
            m_field_list[2].int32_value = gold_cost;
            m_field_list[3].int32_value = cost_type;
            m_field_list[4].object_value = whole_record;
            m_field_list[5].int32_value = is_max_grade;
            m_field_list[6].int32_value = has_recharge;
            m_field_list[7].int32_value = recharge_need;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList records;
            field = m_field_list[0];
            // reset has just reset this object; it is now returned to the pool and replaced by the
            // decoded one. The slot is then nulled so it no longer refers to mult_info.
            if (mult_info != null) {
                mult_info.Dispose();
            }
            mult_info = field.object_value as PActDoubleGoldMult;
            field.object_value = null;
            field = m_field_list[1];
            // Same hand-over as mult_info: dispose the current object, adopt the decoded one,
            // detach the slot.
            if (activity_info != null) {
                activity_info.Dispose();
            }
            activity_info = field.object_value as ProtoBaseAct;
            field.object_value = null;
            field = m_field_list[2];
            gold_cost = field.int32_value;
            field = m_field_list[3];
            cost_type = field.int32_value;
            field = m_field_list[4];
            records = field.object_value as IList;
            field.object_value = null;
            // whole_record was emptied by reset, so it ends up with exactly the decoded records.
            // Three decoded records leave three entries. The decoded list is cleared after its
            // elements are copied.
            if (records != null) {
                for (int i = 0; i < records.Count; i++) {
                    whole_record.Add(records[i] as ProtoDoubleGoldRecord);
                }

                records.Clear();
            }
            field = m_field_list[5];
            is_max_grade = field.int32_value;
            field = m_field_list[6];
            has_recharge = field.int32_value;
            field = m_field_list[7];
            recharge_need = field.int32_value;
        }
    }
}
