/*
 * Carries a nested ProtoMoney reward and three ints in four slots. Serialize copies the fields
 * into the slots and calls serialize_stream. Deserialize resets, decodes, adopts the decoded
 * ProtoMoney in place of the current one, and reads the ints in slot order. Dispose returns the
 * message to ProtoFactory for reuse.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto50105647 : ProtoMessage, IDisposable, IObjectInPool {
        /// <summary>
        /// Created by the field initializer before the constructor runs, so the first reset only
        /// resets it.
        /// </summary>
        public ProtoMoney reward = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public int reward_ype;
        public int draw_index;
        public int is_skip_anima;

        public Proto50105647() {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoMoney";
            if (reward != null) {
                reward.reset();
            } else {
                reward = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            field.object_value = reward;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            reward_ype = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            draw_index = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            is_skip_anima = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto50105647", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            // reward must be written back into slot 0 because Deserialize leaves that slot null.
            m_field_list[0].object_value = reward;
            m_field_list[1].int32_value = reward_ype;
            m_field_list[2].int32_value = draw_index;
            m_field_list[3].int32_value = is_skip_anima;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The reset ProtoMoney goes back to the pool and the decoded one replaces it. Nulling
            // the slot detaches it so the next reset or Serialize relinks reward.
            if (reward != null) {
                reward.Dispose();
            }
            reward = field.object_value as ProtoMoney;
            field.object_value = null;
            field = m_field_list[1];
            // Slots 1 to 3 are read in the same order reset and Serialize use: reward_ype,
            // draw_index, is_skip_anima.
            reward_ype = field.int32_value;
            field = m_field_list[2];
            draw_index = field.int32_value;
            field = m_field_list[3];
            is_skip_anima = field.int32_value;
        }
    }
}
