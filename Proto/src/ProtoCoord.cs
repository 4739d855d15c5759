/*
 * Holds three 32-bit integers and moves them through a fixed three-slot field list. Serialize
 * copies the public members into slots 0 to 2 and then hands off to the shared base writer.
 * Deserialize resets, lets the base reader fill the slots, then copies them back. Dispose returns
 * the object to the ProtoFactory pool under its class name.
 */
using System;


namespace Proto
{
    public class ProtoCoord : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoCoord()
        {
            // The slot count is set before init_fields and reset, because reset indexes slots 0 to
            // 2 right after.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_x = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_y = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_z = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoCoord>("ProtoCoord", this);
        }

        public Int32 pixel_x;
        public Int32 pixel_y;
        public Int32 pixel_z;
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value=pixel_x;
            m_field_list[1].int32_value=pixel_y;
            m_field_list[2].int32_value=pixel_z;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs first so each slot starts from zero rather than from this pooled object's
            // previous values.
            reset();
            unserialize_stream(stream);
            ProtoField field=null;
            field=m_field_list[0];
                pixel_x=field.int32_value;
            field=m_field_list[1];
                pixel_y=field.int32_value;
            field=m_field_list[2];
                pixel_z=field.int32_value;
        }
    }
}
