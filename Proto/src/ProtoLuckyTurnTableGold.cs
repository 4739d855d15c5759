/*
 * Carries an int, a double and an int between public fields and three ProtoMessage slots. The
 * constructor builds and resets the slots, and Serialize copies fields in and writes. Deserialize
 * resets, reads and copies back, and Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class ProtoLuckyTurnTableGold : ProtoMessage, IDisposable, IObjectInPool
    {
        public int site;
        public double percent;
        public int effect;

        public ProtoLuckyTurnTableGold()
        {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.site = 0;
            field = m_field_list[1];
            // The double slot uses type code 6 and double_value, the same pairing used in reset
            // and in both copy methods.
            field.field_type = 6;
            field.double_value = 0.0;
            this.percent = 0.0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.effect = 0;
        }

        public void Dispose()
        {
            // Recycles by class name without clearing the three fields.
            ProtoFactory.Instance().recycle_instance<ProtoLuckyTurnTableGold>("ProtoLuckyTurnTableGold", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.site;
            m_field_list[1].double_value = this.percent;
            m_field_list[2].int32_value = this.effect;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that slots the stream leaves unfilled read back as 0 and 0.0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.site = field.int32_value;
            field = m_field_list[1];
            this.percent = field.double_value;
            field = m_field_list[2];
            this.effect = field.int32_value;
        }
    }
}
