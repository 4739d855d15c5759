/*
 * Combines a nested ProtoBaseAct, four int counters and three sub-message lists across eight slots
 * in declaration order. reset disposes every list element, empties the lists and rebinds them and
 * the nested object into their slots. Serialize points each slot at the current field. Deserialize
 * resets, lets unserialize_stream fill the slots, then moves the decoded nested object and list
 * elements into the fields, nulling each object slot. The reset has to come first because decoded
 * elements are appended to the lists, not swapped in.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//充值返现界面活动
	

	public class Proto50105657 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;	//活动基本信息
		public int recharge_gold;	//玩家的累计充值数
		public int has_gold;	//玩家已提取的返现数
		public int draw_time;	//玩家已领取的领取次数
		public List<PActRechargeDrawRecord> record_whole = new List<PActRechargeDrawRecord>();	//返现记录列表
		public int time_whole;	//全服领取的返现次数
		public List<ActRechargeRewardWhole> reward_whole = new List<ActRechargeRewardWhole>();	//滚动公告
		public List<ProtoItem> reward_show = new List<ProtoItem>();	//返现奖励

		public Proto50105657()
		{
			this.m_field_size = (ulong)(8);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 8;
			field_0.field_type_name = "ProtoBaseAct";
			// The existing nested object is reset in place. A new one is made only when the field
			// is null, as after a Deserialize whose slot 0 held no ProtoBaseAct.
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
			this.recharge_gold = 0;
			ProtoField field_2 = m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.has_gold = 0;
			ProtoField field_3 = m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.draw_time = 0;
			ProtoField field_4 = m_field_list[4];
			field_4.field_type = 108;
			field_4.field_type_name = "PActRechargeDrawRecord";
			if(this.record_whole != null)
			{
				// Each element's Dispose is called before Clear, so the list treats its
				// sub-messages as its own.
				for(int i = 0; i < this.record_whole.Count; i++)
				{
					this.record_whole[i].Dispose();
				}
				this.record_whole.Clear();
			}
			// After Deserialize the slot is null, so record_whole is bound back in. If the slot
			// still holds a list, that list is emptied and kept.
			if(field_4.object_value == null)
			{
				field_4.object_value = this.record_whole;
			}
			else
			{
				IList list = field_4.object_value as IList;
				list.Clear();
			}
			ProtoField field_5 = m_field_list[5];
			field_5.field_type = 1;
			field_5.int32_value = 0;
			this.time_whole = 0;
			ProtoField field_6 = m_field_list[6];
			field_6.field_type = 108;
			field_6.field_type_name = "ActRechargeRewardWhole";
			if(this.reward_whole != null)
			{
				for(int i = 0; i < this.reward_whole.Count; i++)
				{
					this.reward_whole[i].Dispose();
				}
				this.reward_whole.Clear();
			}
			if(field_6.object_value == null)
			{
				field_6.object_value = this.reward_whole;
			}
			else
			{
				IList list = field_6.object_value as IList;
				list.Clear();
			}
			ProtoField field_7 = m_field_list[7];
			field_7.field_type = 108;
			field_7.field_type_name = "ProtoItem";
			if(this.reward_show != null)
			{
				for(int i = 0; i < this.reward_show.Count; i++)
				{
					this.reward_show[i].Dispose();
				}
				this.reward_show.Clear();
			}
			if(field_7.object_value == null)
			{
				field_7.object_value = this.reward_show;
			}
			else
			{
				IList list = field_7.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105657>("Proto50105657", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = activity_info;
			this.m_field_list[1].int32_value = recharge_gold;
			this.m_field_list[2].int32_value = has_gold;
			this.m_field_list[3].int32_value = draw_time;
			this.m_field_list[4].object_value = record_whole;
			this.m_field_list[5].int32_value = time_whole;
			this.m_field_list[6].object_value = reward_whole;
			this.m_field_list[7].object_value = reward_show;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// The instance reset above is disposed and replaced by the one decoded into slot 0.
			// Nulling the slot lets the next reset bind the new instance.
			if(this.activity_info!= null)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			this.recharge_gold = field.int32_value;

			field = m_field_list[2];
			this.has_gold = field.int32_value;

			field = m_field_list[3];
			this.draw_time = field.int32_value;

			field = m_field_list[4];
			
			
			// Appends to record_whole, which reset has just emptied. For example, a decoded list
			// of 3 records gives record_whole.Count 3 and leaves the received list empty.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.record_whole.Add(list[i] as PActRechargeDrawRecord);
				}
				// Clearing the received list drops its references without disposing the elements,
				// which now sit only in record_whole.
				list.Clear();
			}
			field = m_field_list[5];
			this.time_whole = field.int32_value;

			field = m_field_list[6];
			
			
			// Same hand-over as record_whole: the slot is nulled first, elements are appended to
			// reward_whole, and the received list is cleared.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.reward_whole.Add(list[i] as ActRechargeRewardWhole);
				}
				list.Clear();
			}
			field = m_field_list[7];
			
			
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.reward_show.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
		}

	}

}
