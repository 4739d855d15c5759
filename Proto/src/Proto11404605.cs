/*
 * Holds zodiac_index and part_index in a pooled message with two int32 slots. The constructor
 * sizes and zeroes the slots, Serialize copies the fields in before writing, and Deserialize
 * copies the read values back out.
 */
using System;

namespace Proto
{
    public class Proto11404605 : ProtoMessage, IDisposable, IObjectInPool // 请求：生肖修复
    {
	    public int zodiac_index; // 生肖类型
	    public int part_index; // 修复的类型
        public Proto11404605() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            zodiac_index = 0;
            field = m_field_list[1];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            part_index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11404605", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot order here is fixed: slot 0 is zodiac_index and slot 1 is part_index. The
            // order must match the order used in Deserialize.
            m_field_list[0].int32_value = zodiac_index;
            m_field_list[1].int32_value = part_index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes both slots and fields before the base reader fills them.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            zodiac_index = field.int32_value;
            field = m_field_list[1];
            part_index = field.int32_value;
        }
    }
}
