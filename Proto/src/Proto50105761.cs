/*
 * Holds two nested objects (ProtoBaseAct in slot 0, ProtoACRewardEx in slot 5), four int counters
 * in slots 1 to 4 and a ProtoACReward list in slot 6. reset resets or recreates each nested
 * object, disposes list entries and binds every object into its slot. Serialize repoints every
 * slot from the fields. Deserialize resets and decodes, then disposes each current nested object,
 * adopts the decoded one and appends the decoded list entries, nulling each object slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//神秘工坊查看活动信息
	

	public class Proto50105761 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;	//活动基本信息
		public int cost_gold;	//总花费的金币1
		public int cost_bind_gold;	//总花费的金币2
		public int finish_days;	//累计登陆完成天数
		public int days;	//累计登陆 天数
		public ProtoACRewardEx ex_rewards = ProtoFactory.Instance().create_instance("ProtoACRewardEx") as ProtoACRewardEx;	//额外奖励和状态
		public List<ProtoACReward> rewards = new List<ProtoACReward>();	//累计奖励和状态 - ProtoACReward

		public Proto50105761()
		{
			// Seven slots, indexed 0 to 6 in declaration order.
			this.m_field_size = (ulong)(7);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 8;
			field_0.field_type_name = "ProtoBaseAct";
			if(this.activity_info != null)
			{
				this.activity_info.reset();
			}
			else
			{
				this.activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field_0.object_value = this.activity_info;
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.cost_gold = 0;
			ProtoField field_2 = m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.cost_bind_gold = 0;
			ProtoField field_3 = m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.finish_days = 0;
			ProtoField field_4 = m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.days = 0;
			ProtoField field_5 = m_field_list[5];
			field_5.field_type = 8;
			field_5.field_type_name = "ProtoACRewardEx";
			// ex_rewards follows the same rule as activity_info: it is reset in place if present
			// and created through the factory only when null.
			if(this.ex_rewards != null)
			{
				this.ex_rewards.reset();
			}
			else
			{
				this.ex_rewards = ProtoFactory.Instance().create_instance("ProtoACRewardEx") as ProtoACRewardEx;
			}
			field_5.object_value = this.ex_rewards;
			ProtoField field_6 = m_field_list[6];
			field_6.field_type = 108;
			field_6.field_type_name = "ProtoACReward";
			if(this.rewards != null)
			{
				for(int i = 0; i < this.rewards.Count; i++)
				{
					this.rewards[i].Dispose();
				}
				this.rewards.Clear();
			}
			// Rebinds rewards when Deserialize left the slot null; otherwise the list the slot
			// already holds is emptied.
			if(field_6.object_value == null)
			{
				field_6.object_value = this.rewards;
			}
			else
			{
				IList list = field_6.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105761>("Proto50105761", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = activity_info;
			this.m_field_list[1].int32_value = cost_gold;
			this.m_field_list[2].int32_value = cost_bind_gold;
			this.m_field_list[3].int32_value = finish_days;
			this.m_field_list[4].int32_value = days;
			this.m_field_list[5].object_value = ex_rewards;
			this.m_field_list[6].object_value = rewards;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// The reset activity_info is disposed and the decoded instance from slot 0 takes its
			// place.
			if(this.activity_info!= null)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			this.cost_gold = field.int32_value;

			field = m_field_list[2];
			this.cost_bind_gold = field.int32_value;

			field = m_field_list[3];
			this.finish_days = field.int32_value;

			field = m_field_list[4];
			this.days = field.int32_value;

			field = m_field_list[5];
			
			
			// Replaces ex_rewards with the decoded instance after disposing the old one. A slot
			// without a ProtoACRewardEx leaves ex_rewards null until the next reset recreates it.
			if(this.ex_rewards!= null)
			{
				this.ex_rewards.Dispose();
			}
			this.ex_rewards = field.object_value as ProtoACRewardEx;
			field.object_value = null;
			field = m_field_list[6];
			
			
			// Appends decoded entries to rewards, which reset emptied. For example, 7 decoded
			// entries give rewards.Count 7 and an empty received list.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.rewards.Add(list[i] as ProtoACReward);
				}
				list.Clear();
			}
		}

	}

}
