/*
 * Carries two ints, is_open and soul_jade_level, between public fields and two ProtoMessage slots.
 * It uses the usual reset, a Serialize that copies then writes, a Deserialize that resets, reads
 * and copies back, and a Dispose that hands the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class ProtoSoulJadeInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int is_open;
        public int soul_jade_level;

        public ProtoSoulJadeInfo()
        {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Both slots take type code 1 and zero, the state Deserialize starts from.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.is_open = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.soul_jade_level = 0;
        }

        public void Dispose()
        {
            // Recycles by class name without clearing the two fields.
            ProtoFactory.Instance().recycle_instance<ProtoSoulJadeInfo>("ProtoSoulJadeInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.is_open;
            m_field_list[1].int32_value = this.soul_jade_level;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that an undecoded slot reads back as zero.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.is_open = field.int32_value;
            field = m_field_list[1];
            this.soul_jade_level = field.int32_value;
        }
    }
}
