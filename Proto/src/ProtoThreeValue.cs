/*
 * Carries three doubles between public fields and three ProtoMessage slots. The constructor builds
 * and resets the slots, and Serialize copies the doubles into each slot's double_value and writes.
 * Deserialize resets, reads and copies them back, and Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class ProtoThreeValue : ProtoMessage, IDisposable, IObjectInPool
    {
        public double value1;
        public double value2;
        public double value3;

        public ProtoThreeValue()
        {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// All three slots take type code 6 and 0.0, matching the double_value copies.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.value1 = 0.0;
            field = m_field_list[1];
            field.field_type = 6;
            field.double_value = 0.0;
            this.value2 = 0.0;
            field = m_field_list[2];
            field.field_type = 6;
            field.double_value = 0.0;
            this.value3 = 0.0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoThreeValue>("ProtoThreeValue", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // value1 to value3 map to slots 0 to 2 in order.
            m_field_list[0].double_value = this.value1;
            m_field_list[1].double_value = this.value2;
            m_field_list[2].double_value = this.value3;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that an undecoded slot reads back as 0.0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.value1 = field.double_value;
            field = m_field_list[1];
            this.value2 = field.double_value;
            field = m_field_list[2];
            this.value3 = field.double_value;
        }
    }
}
