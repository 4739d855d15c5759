/*
 * Carries five values in a pooled message: four int32s and one string, qq_num. Slots follow
 * declaration order from 0 to 4. Serialize copies each field into its slot before writing, and
 * Deserialize resets, reads, and copies the values back in the same order.
 */
using System;

namespace Proto
{
    public class Proto81400901 : ProtoMessage, IDisposable, IObjectInPool // : 绑定确认信息
    {
        public int vip_state; // vip绑定状态
        public int qq_state; // qq 绑定状态
        public string qq_num = ""; // 绑定的qq 号
        public int lack_money; // 缺少的现金
	    public int state; // 是否绑定 1绑定 0 未绑定

        public Proto81400901() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            vip_state = 0;
            field = m_field_list[1];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            qq_state = 0;
            field = m_field_list[2];
            // Slot 2 is the only string slot, so it is reset through string_value to "" rather
            // than through int32_value.
            field.field_type = PF_STRING;
            field.string_value = "";
            qq_num = "";
            field = m_field_list[3];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            lack_money = 0;
            field = m_field_list[4];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81400901", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = vip_state;
            m_field_list[1].int32_value = qq_state;
            // qq_num is written through string_value; every other slot here uses int32_value.
            m_field_list[2].string_value = qq_num;
            m_field_list[3].int32_value = lack_money;
            m_field_list[4].int32_value = state;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes all five slots and sets qq_num to "", so a recycled instance
            // starts clean before the read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            vip_state = field.int32_value;
            field = m_field_list[1];
            qq_state = field.int32_value;
            field = m_field_list[2];
            qq_num = field.string_value;
            field = m_field_list[3];
            lack_money = field.int32_value;
            field = m_field_list[4];
            // state comes last, from slot 4, matching the order Serialize writes.
            state = field.int32_value;
        }
    }
}
