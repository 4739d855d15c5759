/*
 * Carries two ints, skill_id and skill_lvl, in slots 0 and 1. Serialize copies both into their
 * slots before serialize_stream writes them. Deserialize resets, decodes and reads them back in
 * the same order.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto51404207 : ProtoMessage, IDisposable, IObjectInPool {
        public int skill_id;
        public int skill_lvl;

        public Proto51404207() {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            skill_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            skill_lvl = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto51404207", this);
        }

        /// <summary>
        /// Slot 0 holds skill_id and slot 1 holds skill_lvl. The same pairing is used in reset and
        /// Deserialize, and all three must stay in step.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = skill_id;
            m_field_list[1].int32_value = skill_lvl;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means a slot left untouched by decoding yields 0 rather than a value
            // from the previous pooled use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skill_id = field.int32_value;
            field = m_field_list[1];
            skill_lvl = field.int32_value;
        }
    }
}
