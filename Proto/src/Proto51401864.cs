/*
 * Carries one 64-bit value, fantasy_soul_stone, in slot 0. Serialize copies it into the slot
 * before serialize_stream writes it. Deserialize reads it back after decoding.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto51401864 : ProtoMessage, IDisposable, IObjectInPool {
        public long fantasy_soul_stone;

        public Proto51401864() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            // This slot uses type code 2 paired with int64_value, unlike the int32 slots in the
            // neighbouring messages, so the long is kept whole.
            field.field_type = 2;
            field.int64_value = 0;
            fantasy_soul_stone = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto51401864", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int64_value = fantasy_soul_stone;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means a slot left untouched by decoding yields 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fantasy_soul_stone = field.int64_value;
        }
    }
}
