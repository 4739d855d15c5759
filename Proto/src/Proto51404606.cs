/*
 * Sends one int32, material_amount, in a pooled message. The constructor sizes the slot list to
 * one and zeroes it. Serialize copies the field into slot 0, and Deserialize copies the read value
 * back.
 */
using System;

namespace Proto
{
    public class Proto51404606 : ProtoMessage, IDisposable, IObjectInPool // :返回合成碎片成功
    {
	    public int material_amount; // 封神碎片
        public Proto51404606() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            material_amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51404606", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = material_amount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before reading so that a recycled instance starts from zero.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            material_amount = field.int32_value;
        }
    }
}
