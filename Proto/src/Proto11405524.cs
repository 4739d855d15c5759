/*
 * Pooled single-slot message carrying the int32 box_index in slot 0. Serialize pushes the member
 * into the slot, and Deserialize pulls it back out.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto11405524 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int box_index;
        public Proto11405524()
        {
            // The size is set before init_fields, and reset runs last because it indexes
            // m_field_list[0].
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            box_index = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Hands this object back to ProtoFactory under "Proto11405524" rather than freeing it.
            ProtoFactory.Instance().recycle_instance<Proto11405524>("Proto11405524", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = box_index;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes box_index and slot 0 before the stream is read into the slot.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            box_index = field.int32_value;
        }
    }
}
