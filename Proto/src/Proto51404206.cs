/*
 * Carries two ints, ill_id and ill_on, in slots 0 and 1. Serialize copies both into their slots
 * before serialize_stream writes them. Deserialize resets, decodes and copies them back in the
 * same index order.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto51404206 : ProtoMessage, IDisposable, IObjectInPool {
        public int ill_id;
        public int ill_on;

        public Proto51404206() {
            m_field_size = 2;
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
            ill_on = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto51404206", this);
        }

        /// <summary>
        /// Slot 0 holds ill_id and slot 1 holds ill_on. The same pairing is used in reset and
        /// Deserialize, and all three must stay in step.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = ill_id;
            m_field_list[1].int32_value = ill_on;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means a slot left untouched by decoding yields 0 rather than a stale
            // value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            ill_id = field.int32_value;
            field = m_field_list[1];
            ill_on = field.int32_value;
        }
    }
}
