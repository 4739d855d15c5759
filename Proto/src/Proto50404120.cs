/*
 * Carries degree, is_open and tick in a pooled message of three slots. Two are int32 slots and the
 * third, for tick, is an int64 slot. Serialize copies each field into the matching value member of
 * its slot; Deserialize resets, reads, and copies the three values back out.
 */
using System;

namespace Proto
{
    public class Proto50404120 : ProtoMessage, IDisposable, IObjectInPool // 返回： 玩法是否开启
    {
	    public int degree; // 龙 1 猪 2 猴 3
	    public int is_open; // 是否开启
	    public long tick; // 开启时间

        public Proto50404120() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            degree = 0;
            field = m_field_list[1];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            is_open = 0;
            field = m_field_list[2];
            // tick uses PF_INT64 and int64_value, unlike the other two slots. Writing it through
            // int32_value would lose its upper bits.
            field.field_type = PF_INT64;
            field.int64_value = 0;
            tick = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50404120", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = degree;
            // is_open travels as a plain int32 rather than a bool slot, so any integer value
            // passes through unchanged.
            m_field_list[1].int32_value = is_open;
            m_field_list[2].int64_value = tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            degree = field.int32_value;
            field = m_field_list[1];
            is_open = field.int32_value;
            field = m_field_list[2];
            // tick is read from int64_value, the same member that Serialize writes.
            tick = field.int64_value;
        }
    }
}
