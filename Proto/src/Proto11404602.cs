/*
 * Carries an int32 zodiac_index and a bool is_active in a pooled message. The bool has no storage
 * of its own in the slot: it is kept as 1 or 0 in the int32 value of a PF_BOOL slot. Serialize
 * encodes it that way and Deserialize decodes it.
 */
using System;

namespace Proto
{
    public class Proto11404602 : ProtoMessage, IDisposable, IObjectInPool // 请求：激活生肖
    {
	    public int zodiac_index; // 生肖类型
	    public bool is_active; // 是否选中

        public Proto11404602() : base()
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
            field.field_type = PF_BOOL;
            field.int32_value = 0;
            is_active = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11404602", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = zodiac_index;
            // The bool is written as an integer: true gives 1 and false gives 0.
            m_field_list[1].int32_value = is_active ? 1 : 0;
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
            // Any nonzero value decodes as true, so a slot value of 2 reads back as true; only 0
            // gives false.
            is_active = field.int32_value == 0 ? false : true;
        }
    }
}
