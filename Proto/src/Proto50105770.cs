/*
 * Carries one nested ProtoBaseAct object and a list of ProtoCreatLeagueReward objects. All of them
 * come from and return to the factory pool. reset reuses the nested object and returns each list
 * element to the pool. Deserialize then takes ownership of whatever the base reader leaves in the
 * two slots: it swaps in the decoded object and moves the decoded elements into reward_info.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class Proto50105770 : ProtoMessage, IDisposable, IObjectInPool  // : 联盟创建有礼活动
    {
        /// <summary>
        /// Created from the factory when the instance is built. reset reuses it, and Deserialize
        /// replaces it with the decoded object.
        /// </summary>
        public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public List<ProtoCreatLeagueReward> reward_info = new List<ProtoCreatLeagueReward>();

        public Proto50105770() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_OBJECT;
            field.field_type_name = "ProtoBaseAct";
            // Resets the held object in place, or fetches a new one from the factory if the field
            // is null. Either way, slot 0 then points at it.
            if (activity_info != null)
            {
                activity_info.reset();
            }
            else
            {
                activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            field.object_value = activity_info;
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoCreatLeagueReward";
            // Each reward is disposed back to the pool before the list is cleared, so pooled
            // elements are not simply dropped along with the list.
            if (reward_info != null && reward_info.Count > 0)
            {
                for (int i = 0; i < reward_info.Count; ++i)
                {
                    reward_info[i].Dispose();
                }
                reward_info.Clear();
            }
            // The slot is bound to reward_info when empty; otherwise the list it already holds is
            // emptied in place.
            if (field.object_value == null)
            {
                field.object_value = reward_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50105770", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = activity_info;
            m_field_list[1].object_value = reward_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // The object held until now goes back to the pool and is replaced by the decoded
            // object from slot 0. The slot is then nulled so that only this field refers to the
            // new object.
            if (activity_info != null)
            {
                activity_info.Dispose();
            }
            activity_info = field.object_value as ProtoBaseAct;
            field.object_value = null;
            field = m_field_list[1];
            field_list = field.object_value as IList;
            field.object_value = null;
            // Elements move one by one into reward_info. The as cast turns any element of another
            // type into null. Afterwards the slot's list is emptied and the slot left null.
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count;  i++)
                {
                    reward_info.Add(field_list[i] as ProtoCreatLeagueReward);
                }
                field_list.Clear();
            }
        }
    }
}
