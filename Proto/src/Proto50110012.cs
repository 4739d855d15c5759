/*
 * Carries is_first as the only int32 slot of a pooled message. The field is copied into slot 0
 * before the base writer runs and copied back out after the base reader runs.
 */
using System;

namespace Proto
{
    public class Proto50110012 : ProtoMessage, IDisposable, IObjectInPool // : 签名修改提示
    {
	    public int is_first; // 是否第一次0 非第一次 1

        public Proto50110012() : base()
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
            is_first = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50110012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Whatever integer is_first holds is written unchanged; nothing restricts it to 0 or
            // 1.
            m_field_list[0].int32_value = is_first;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a recycled instance starts the read at 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            is_first = field.int32_value;
        }
    }
}
