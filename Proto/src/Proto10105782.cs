/*
 * Pooled single-slot message holding index as an int32. Values pass between the public field and
 * slot 0 of the base field list in both directions: into the slot on Serialize, out of it on
 * Deserialize.
 */
using System;

namespace Proto
{
    public class Proto10105782 : ProtoMessage, IDisposable, IObjectInPool // : 领取ND累充奖励
    {
        public int index;
        public Proto10105782() : base()
        {
            // The slot count is set before init_fields because reset indexes slot 0 immediately
            // afterwards.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10105782", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
        }
    }
}
