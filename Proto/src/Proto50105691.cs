/*
 * Carries a nested ProtoBaseAct and a list of ProtoActReward in two slots. reset resets the nested
 * object and returns every reward to the pool before clearing the list. Serialize points both
 * slots at the fields. Deserialize adopts the decoded object and appends the decoded rewards to
 * the emptied list, nulling both slots afterwards. Dispose returns the message to ProtoFactory.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Proto {
    public class Proto50105691 : ProtoMessage, IDisposable, IObjectInPool {
        /// <summary>
        /// Created before the constructor body runs, so the first reset finds it non-null and
        /// resets it.
        /// </summary>
        public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public List<ProtoActReward> rewards = new List<ProtoActReward>();

        public Proto50105691() {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoBaseAct";
            if (activity_info != null) {
                activity_info.reset();
            } else {
                activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            field.object_value = activity_info;

            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoActReward";
            // Each reward is disposed before Clear, since afterwards this message holds no
            // reference to it.
            if (rewards != null) {
                if (rewards.Count > 0) {
                    for (int i = 0; i < rewards.Count; i++) {
                        rewards[i].Dispose();
                    }

                    rewards.Clear();
                }
            }

            // After Deserialize the slot is null, so the list is relinked here; otherwise the list
            // in the slot is emptied.
            if (field.object_value == null) {
                field.object_value = rewards;
            } else {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto50105691", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = activity_info;
            m_field_list[1].object_value = rewards;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList infos;
            field = m_field_list[0];
            // The reset object is returned to the pool and the decoded one adopted. The slot is
            // nulled so it no longer refers to activity_info.
            if (activity_info != null) {
                activity_info.Dispose();
            }
            activity_info = field.object_value as ProtoBaseAct;
            field.object_value = null;
            field = m_field_list[1];
            infos = field.object_value as IList;
            field.object_value = null;
            // rewards was emptied by reset, so it ends up with exactly the decoded entries, in
            // decoded order. The decoded list is cleared once its elements are copied.
            if (infos != null) {
                for (int i = 0; i < infos.Count; i++) {
                    rewards.Add(infos[i] as ProtoActReward);
                }

                infos.Clear();
            }
        }
    }
}
