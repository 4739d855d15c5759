/*
 * Sends kill_value as a single int32 in a pooled message. The field is copied into slot 0 before
 * the base writer runs and copied back after the base reader runs.
 */
using System;

namespace Proto
{
    public class Proto10400601 : ProtoMessage, IDisposable, IObjectInPool // : 升级到下阶
    {
	    public int kill_value; // 斩杀值

        public Proto10400601() : base()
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
            kill_value = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400601", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = kill_value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before reading so that a pooled instance starts from zero.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            kill_value = field.int32_value;
        }
    }
}
