/*
 * Carries two int32 fields, zodiac_index and pack_index, in a pooled message. They map to slots 0
 * and 1. Serialize copies both into their slots before writing; Deserialize resets, reads, and
 * copies both back in the same order.
 */
using System;

namespace Proto
{
    public class Proto11404603 : ProtoMessage, IDisposable, IObjectInPool // 请求：生肖穿衣
    {
	    public int zodiac_index; // 生肖类型
	    public int pack_index; // 要穿的背包index
        public Proto11404603() : base()
        {
            // The count of two must cover every slot index used by reset, Serialize and
            // Deserialize.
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
            pack_index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11404603", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = zodiac_index;
            // pack_index always travels in slot 1; changing this index means changing reset and
            // Deserialize as well.
            m_field_list[1].int32_value = pack_index;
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
            pack_index = field.int32_value;
        }
    }
}
