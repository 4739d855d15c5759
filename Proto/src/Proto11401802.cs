/*
 * Carries one int32, index, in a pooled message. The value is copied into slot 0 just before
 * writing and read back from slot 0 after the base reader has filled it.
 */
using System;

namespace Proto
{
    public class Proto11401802 : ProtoMessage, IDisposable, IObjectInPool   // 请求: 封神查看
    {
	    public int index; // 第几阶

        public Proto11401802() : base()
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
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401802", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Only at this point does the slot receive the field's current value.
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
        }
    }
}
