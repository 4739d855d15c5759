/*
 * Carries two ints, index and use_num, in slots 0 and 1. Serialize copies both into their slots
 * before serialize_stream writes them. Deserialize resets, decodes and copies them back in the
 * same order.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto11404208 : ProtoMessage, IDisposable, IObjectInPool {
        public int index;
        public int use_num;

        public Proto11404208() {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            use_num = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto11404208", this);
        }

        /// <summary>
        /// Slot 0 holds index and slot 1 holds use_num. The same pairing is used in reset and
        /// Deserialize, and all three must stay in step.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = use_num;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means a slot left untouched by decoding yields 0 rather than a stale
            // value from the previous pooled use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
            field = m_field_list[1];
            use_num = field.int32_value;
        }
    }
}
