/*
 * Pooled one-slot message with a 64-bit obj_id. Slot 0 uses type code 2, paired with int64_value
 * rather than int32_value.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto11405513 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long obj_id;
        public Proto11405513()
        {
            // Single slot; the size is set ahead of init_fields, and reset comes after it because
            // it indexes slot 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 2 goes with int64_value; the 32-bit slot value is never used for this
            // member.
            field.field_type = 2;
            field.int64_value = 0;
            obj_id = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11405513>("Proto11405513", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = obj_id;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // Clearing obj_id and the slot first keeps a pooled instance's old id out of the
            // result.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            obj_id = field.int64_value;
        }
    }
}
