/*
 * Carries zodiac_degree as the only int32 slot of a pooled message. The constructor sizes and
 * resets the slot list, Serialize pushes the field into slot 0, and Deserialize pulls the read
 * value back.
 */
using System;

namespace Proto
{
    public class Proto10404120 : ProtoMessage, IDisposable, IObjectInPool // 请求: 玩法是否开启
    {
	    public int zodiac_degree; // 龙 1 猪 2 猴 3

        public Proto10404120() : base()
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
            zodiac_degree = 0;
        }

        public void Dispose()
        {
            // Returns the instance to the factory pool under the literal class name, so this
            // string has to match the class.
            ProtoFactory.Instance().recycle_instance("Proto10404120", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = zodiac_degree;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            zodiac_degree = field.int32_value;
        }
    }
}
