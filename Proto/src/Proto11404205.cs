/*
 * Carries one int, ill_id, in slot 0. Serialize copies it into the slot before serialize_stream
 * writes it. Deserialize reads it back after decoding.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto11404205 : ProtoMessage, IDisposable, IObjectInPool {
        public int ill_id;

        public Proto11404205() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            ill_id = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto11404205", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = ill_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first clears the value left by an earlier use of this pooled instance. A
            // slot that decoding leaves untouched yields ill_id 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            ill_id = field.int32_value;
        }
    }
}
