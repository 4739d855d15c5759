/*
 * Carries seven ints between public fields and slots 0 to 6 of the ProtoMessage slot list, in
 * declaration order from item_id to bind. The constructor sizes, builds and resets the slots, and
 * Serialize copies fields into slots and writes. Deserialize resets, reads and copies back, and
 * Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class ProtoLuckyTurnTableReward : ProtoMessage, IDisposable, IObjectInPool
    {
        public int item_id;
        public int num;
        public int start;
        public int effec;
        public int state;
        public int need_draw;
        public int bind;

        public ProtoLuckyTurnTableReward()
        {
            m_field_size = 7;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// All seven slots take type code 1 and start at zero. Zero is also what any field left
        /// undecoded reads as after Deserialize.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.item_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.num = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.start = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.effec = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.state = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.need_draw = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            this.bind = 0;
        }

        public void Dispose()
        {
            // Recycles under the class name without clearing the fields; the next reset or
            // Deserialize does that.
            ProtoFactory.Instance().recycle_instance<ProtoLuckyTurnTableReward>("ProtoLuckyTurnTableReward", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot order here must match reset and Deserialize, for example effec at 3 and
            // state at 4.
            m_field_list[0].int32_value = this.item_id;
            m_field_list[1].int32_value = this.num;
            m_field_list[2].int32_value = this.start;
            m_field_list[3].int32_value = this.effec;
            m_field_list[4].int32_value = this.state;
            m_field_list[5].int32_value = this.need_draw;
            m_field_list[6].int32_value = this.bind;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a slot the stream does not fill cannot carry a value from the
            // last use.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // Copies back by the same indices Serialize used.
            field = m_field_list[0];
            this.item_id = field.int32_value;
            field = m_field_list[1];
            this.num = field.int32_value;
            field = m_field_list[2];
            this.start = field.int32_value;
            field = m_field_list[3];
            this.effec = field.int32_value;
            field = m_field_list[4];
            this.state = field.int32_value;
            field = m_field_list[5];
            this.need_draw = field.int32_value;
            field = m_field_list[6];
            this.bind = field.int32_value;
        }
    }
}
