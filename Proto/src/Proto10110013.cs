/*
 * Sends modify_way as the only int32 slot of a pooled message. reset zeroes it, Serialize copies
 * the field into slot 0 before writing, and Deserialize copies the decoded slot value back.
 */
using System;

namespace Proto
{
    public class Proto10110013 : ProtoMessage, IDisposable, IObjectInPool // : 修改签名
    {
	    public int modify_way; // 方式 0 msg 1 免费 2 道具

        public Proto10110013() : base()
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
            modify_way = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10110013", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 is refreshed only here, so whatever modify_way holds at the moment of this
            // call is what gets written.
            m_field_list[0].int32_value = modify_way;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            modify_way = field.int32_value;
        }
    }
}
