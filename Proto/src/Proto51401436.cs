/*
 * Carries a list of ProtoWedBaby followed by five ints, in six slots. reset returns every list
 * entry to the pool, empties the list and zeroes the ints. Serialize copies all fields into their
 * slots and calls serialize_stream. Deserialize resets, decodes, then moves the decoded entries
 * into active_baby and detaches the slot. Dispose returns the message to ProtoFactory for reuse.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Proto {
    public class Proto51401436 : ProtoMessage, IDisposable, IObjectInPool {
        public List<ProtoWedBaby> active_baby = new List<ProtoWedBaby>();
        public int level;
        public int level_exp;
        public int baby_shape;
        public int is_wear;
        public int level_force;

        public Proto51401436() {
            m_field_size = 6;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoWedBaby";
            // Entries are disposed before Clear because, after it, this message no longer refers
            // to them.
            if (active_baby != null) {
                if (active_baby.Count > 0) {
                    for (int i = 0; i < active_baby.Count; i++) {
                        active_baby[i].Dispose();
                    }

                    active_baby.Clear();
                }
            }

            // After Deserialize this slot is null, so reset links it to active_baby; otherwise the
            // list already in the slot is emptied.
            if (field.object_value == null) {
                field.object_value = active_baby;
            } else {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            level = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            level_exp = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            baby_shape = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            is_wear = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            level_force = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto51401436", this);
        }

        /// <summary>
        /// Slot 0 must be pointed at active_baby again because Deserialize leaves it null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = active_baby;
            m_field_list[1].int32_value = level;
            m_field_list[2].int32_value = level_exp;
            m_field_list[3].int32_value = baby_shape;
            m_field_list[4].int32_value = is_wear;
            m_field_list[5].int32_value = level_force;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList babies;
            field = m_field_list[0];
            babies = field.object_value as IList;
            field.object_value = null;
            // active_baby was emptied by reset, so two decoded entries leave it with exactly two.
            // The decoded list is cleared once its elements are copied over.
            if (babies != null) {
                for (int i = 0; i < babies.Count; i++) {
                    active_baby.Add(babies[i] as ProtoWedBaby);
                }

                babies.Clear();
            }
            // Slots 1 to 5 map to level, level_exp, baby_shape, is_wear and level_force, the same
            // order reset and Serialize use.
            field = m_field_list[1];
            level = field.int32_value;
            field = m_field_list[2];
            level_exp = field.int32_value;
            field = m_field_list[3];
            baby_shape = field.int32_value;
            field = m_field_list[4];
            is_wear = field.int32_value;
            field = m_field_list[5];
            level_force = field.int32_value;
        }
    }
}
