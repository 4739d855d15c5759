/*
 * Carries three ints, ill_id, ill_lvl and is_upgrade, in slots 0 to 2. Serialize copies them into
 * the slots before serialize_stream writes them. Deserialize resets, decodes and reads them back
 * in the same order.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto51404205 : ProtoMessage, IDisposable, IObjectInPool {
        public int ill_id;
        public int ill_lvl;
        public int is_upgrade;

        public Proto51404205() {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            ill_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            ill_lvl = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            is_upgrade = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto51404205", this);
        }

        /// <summary>
        /// Each field goes into the slot with the same index that reset and Deserialize use for it;
        /// reordering one of the three would swap values.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = ill_id;
            m_field_list[1].int32_value = ill_lvl;
            m_field_list[2].int32_value = is_upgrade;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means any slot left untouched by decoding yields 0 instead of a
            // value from the previous pooled use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            ill_id = field.int32_value;
            field = m_field_list[1];
            ill_lvl = field.int32_value;
            field = m_field_list[2];
            is_upgrade = field.int32_value;
        }
    }
}
