/*
 * Carries one nested ProtoBaseAct, two lists of ProtoNDRechargeInfo and two int32 totals across
 * five slots: 0 is act_info, 1 is accu_recharge_reward, 2 is accu_day_reward, 3 is total_gold and
 * 4 is total_day. The nested object and the list elements come from the factory pool. reset
 * returns old elements to the pool, and Deserialize takes ownership of what the reader leaves in
 * each slot before clearing those slots.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class Proto50105780 : ProtoMessage, IDisposable, IObjectInPool // : 活动-充值礼包
    {
        /// <summary>
        /// Allocated from the factory when the instance is built. reset keeps it and resets it,
        /// while Deserialize disposes it and adopts the decoded one.
        /// </summary>
        public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public List<ProtoNDRechargeInfo> accu_recharge_reward = new List<ProtoNDRechargeInfo>();
        public List<ProtoNDRechargeInfo> accu_day_reward = new List<ProtoNDRechargeInfo>();
	    public int total_gold; // 充值总元宝数
	    public int total_day; // 累充天数

        public Proto50105780() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_OBJECT;
            field.field_type_name = "ProtoBaseAct";
            // Resets the existing object in place, or replaces a null one with a fresh factory
            // instance, then points slot 0 at it.
            if (act_info != null)
            {
                act_info.reset();
            }
            else
            {
                act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            field.object_value = act_info;
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoNDRechargeInfo";
            // Every element of the recharge list is disposed back to the pool before the list is
            // cleared. For example, a list of 3 elements returns 3 objects to the pool and ends
            // with Count 0.
            if (accu_recharge_reward != null && accu_recharge_reward.Count > 0)
            {
                for (int i = 0; i < accu_recharge_reward.Count; ++i)
                {
                    accu_recharge_reward[i].Dispose();
                }
                accu_recharge_reward.Clear();
            }
            // Slot 1 is bound to accu_recharge_reward only when empty; a list already present in
            // the slot is cleared instead.
            if (field.object_value == null)
            {
                field.object_value = accu_recharge_reward;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoNDRechargeInfo";
            // Slot 2 gets the same treatment for the per-day list. It uses the same element type
            // name, so the two lists differ only by slot index.
            if (accu_day_reward != null && accu_day_reward.Count > 0)
            {
                for (int i = 0; i < accu_day_reward.Count; ++i)
                {
                    accu_day_reward[i].Dispose();
                }
                accu_day_reward.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = accu_day_reward;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // The two totals sit after the three object slots, at indexes 3 and 4.
            field = m_field_list[3];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            total_gold = 0;
            field = m_field_list[4];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            total_day = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50105780", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots receive references to the live object and lists, not copies.
            m_field_list[0].object_value = act_info;
            m_field_list[1].object_value = accu_recharge_reward;
            m_field_list[2].object_value = accu_day_reward;
            m_field_list[3].int32_value = total_gold;
            m_field_list[4].int32_value = total_day;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // The old act_info goes back to the pool before the decoded object from slot 0
            // replaces it. The slot is then nulled.
            if (act_info != null)
            {
                act_info.Dispose();
            }
            act_info = field.object_value as ProtoBaseAct;
            field.object_value = null;
            field = m_field_list[1];
            field_list = field.object_value as IList;
            field.object_value = null;
            // Decoded recharge entries are appended to accu_recharge_reward. The as cast turns any
            // element of another type into null. The slot's list is then emptied.
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    accu_recharge_reward.Add(field_list[i] as ProtoNDRechargeInfo);
                }
                field_list.Clear();
            }
            // The same transfer for slot 2: entries are appended to accu_day_reward, then the
            // slot's list is cleared.
            field = m_field_list[2];
            field_list = field.object_value as IList;
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    accu_day_reward.Add(field_list[i] as ProtoNDRechargeInfo);
                }
                field_list.Clear();
            }
            field = m_field_list[3];
            total_gold = field.int32_value;
            field = m_field_list[4];
            total_day = field.int32_value;
        }
    }
}
