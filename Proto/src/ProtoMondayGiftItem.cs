/*
 * Carries five ints (id, amout, star, bind and effect) between public fields and slots 0 to 4 of
 * the ProtoMessage slot list. Construction builds and resets the slots, and Serialize fills slots
 * from fields and writes. Deserialize resets, reads and fills fields from slots, and Dispose
 * returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class ProtoMondayGiftItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;
        public int amout;
        public int star;
        public int bind;
        public int effect;

        public ProtoMondayGiftItem()
        {
            m_field_size = 5;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Every slot gets type code 1 and zero, matching the int32_value copies in Serialize and
        /// Deserialize.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.amout = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.star = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.bind = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.effect = 0;
        }

        public void Dispose()
        {
            // Recycles by class name; the fields stay as they are until reset runs.
            ProtoFactory.Instance().recycle_instance<ProtoMondayGiftItem>("ProtoMondayGiftItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots are written from fields only here, just before serialize_stream.
            m_field_list[0].int32_value = this.id;
            m_field_list[1].int32_value = this.amout;
            m_field_list[2].int32_value = this.star;
            m_field_list[3].int32_value = this.bind;
            m_field_list[4].int32_value = this.effect;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that undecoded slots read back as zero.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.id = field.int32_value;
            field = m_field_list[1];
            this.amout = field.int32_value;
            field = m_field_list[2];
            this.star = field.int32_value;
            field = m_field_list[3];
            this.bind = field.int32_value;
            field = m_field_list[4];
            this.effect = field.int32_value;
        }
    }
}
