/*
 * Carries three int32 fields in a pooled message: zodiac_index, part_index and info_type. They map
 * to slots 0, 1 and 2 in declaration order. Serialize copies all three into their slots and then
 * writes; Deserialize resets, reads, and copies the three values back.
 */
using System;

namespace Proto
{
    public class Proto11404608 : ProtoMessage, IDisposable, IObjectInPool // 请求: 获取生肖属性
    {
	    public int zodiac_index; // 生肖类型
	    public int part_index; // 部位
	    public int info_type; // 1 展示更换 2 穿衣信息

        public Proto11404608() : base()
        {
            // The three slots indexed by reset and both directions of transfer must all exist
            // after init_fields, so the size is set to 3 first.
            m_field_size = 3;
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
            field = m_field_list[2];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            info_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11404608", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = zodiac_index;
            m_field_list[1].int32_value = part_index;
            // info_type is passed through as a plain integer; no check limits it to the values in
            // its field comment.
            m_field_list[2].int32_value = info_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            zodiac_index = field.int32_value;
            field = m_field_list[1];
            part_index = field.int32_value;
            field = m_field_list[2];
            // Slot 2 maps to info_type, matching the slot order used in Serialize.
            info_type = field.int32_value;
        }
    }
}
