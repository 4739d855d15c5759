/*
 * Carries eight ints and one nested ProtoItem, held in slot 4, between public fields and the
 * ProtoMessage slot list. The nested item comes from ProtoFactory when the object is built, is
 * reset in place by reset, and is swapped for the decoded item in Deserialize. Serialize copies
 * fields into slots and writes. Dispose returns this message to the factory pool but does not
 * dispose the nested reward.
 */
using System;

namespace Proto
{
    public class ProtoCloudRewardInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public int type;
        public int cur_buy_times;
        public int max_buy_times;
        /// <summary>
        /// Taken from the factory by type name. If the result is not a ProtoItem the cast leaves
        /// null, which reset then covers by asking the factory again.
        /// </summary>
        public ProtoItem reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public int cur_schedule;
        public int act_schedule;
        public int reward_number;
        public int state;

        public ProtoCloudRewardInfo()
        {
            m_field_size = 9;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.index = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.cur_buy_times = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.max_buy_times = 0;
            field = m_field_list[4];
            // Slot 4 is the only one here holding a single message object, so it gets type code 8
            // plus the type name ProtoItem.
            field.field_type = 8;
            field.field_type_name = "ProtoItem";
            // An existing reward is reset and reused. A null one, as after a decode that yielded
            // no ProtoItem, is recreated; in both cases the slot is pointed at it.
            if (this.reward != null)
            {
                this.reward.reset();
            }
            else
            {
                this.reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            field.object_value = this.reward;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.cur_schedule = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            this.act_schedule = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.reward_number = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            this.state = 0;
        }

        public void Dispose()
        {
            // Only this message is recycled; reward keeps its reference and is not disposed here.
            ProtoFactory.Instance().recycle_instance<ProtoCloudRewardInfo>("ProtoCloudRewardInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.index;
            m_field_list[1].int32_value = this.type;
            m_field_list[2].int32_value = this.cur_buy_times;
            m_field_list[3].int32_value = this.max_buy_times;
            // The slot is given the reward object itself, so the writer sees its current contents.
            m_field_list[4].object_value = this.reward;
            m_field_list[5].int32_value = this.cur_schedule;
            m_field_list[6].int32_value = this.act_schedule;
            m_field_list[7].int32_value = this.reward_number;
            m_field_list[8].int32_value = this.state;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.index = field.int32_value;
            field = m_field_list[1];
            this.type = field.int32_value;
            field = m_field_list[2];
            this.cur_buy_times = field.int32_value;
            field = m_field_list[3];
            this.max_buy_times = field.int32_value;
            field = m_field_list[4];
            // The reward held before decoding is disposed and the slot's decoded object becomes
            // reward. The slot is then cleared so the next reset points it at the new reward.
            if (this.reward != null)
            {
                this.reward.Dispose();
            }
            this.reward = field.object_value as ProtoItem;
            field.object_value = null;
            field = m_field_list[5];
            this.cur_schedule = field.int32_value;
            field = m_field_list[6];
            this.act_schedule = field.int32_value;
            field = m_field_list[7];
            this.reward_number = field.int32_value;
            field = m_field_list[8];
            this.state = field.int32_value;
        }
    }
}
