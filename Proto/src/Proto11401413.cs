/*
 * Carries a bool and an int in two slots. The bool has no slot of its own: it travels as 0 or 1 in
 * slot 0's int32 value. It is converted on the way out in Serialize and back in Deserialize.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto11401413 : ProtoMessage, IDisposable, IObjectInPool {
        public bool has_ex;
        public int restore_manner;

        public Proto11401413() {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = 0;
            has_ex = false;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            restore_manner = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto11401413", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            // Only 1 or 0 is ever written for the bool.
            m_field_list[0].int32_value = has_ex ? 1 : 0;
            m_field_list[1].int32_value = restore_manner;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Any non-zero value reads as true. A decoded 2 gives has_ex true, and re-serializing
            // then writes 1.
            has_ex = (field.int32_value == 0) ? false : true;
            field = m_field_list[1];
            restore_manner = field.int32_value;
        }
    }
}
