/*
 * Pooled one-int32 message keeping index in slot 0, with type code 1. Serialize and Deserialize
 * copy between the member and that slot in opposite directions.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto11405525 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public Proto11405525()
        {
            // Slot count comes first, then init_fields, then reset, because reset reads slot 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Recycles through ProtoFactory under the class-name key; members are not cleared
            // here.
            ProtoFactory.Instance().recycle_instance<Proto11405525>("Proto11405525", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // Resetting before reading leaves index at 0 on a reused pooled instance before the
            // slot is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
        }
    }
}
