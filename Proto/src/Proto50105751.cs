/*
 * Holds a nested ProtoBaseAct, an investment flag, a ProtoActReward list and two ints in five
 * slots. The slot order differs from the declaration order: is_invest is slot 0 and act_info is
 * slot 1. reset, Serialize and Deserialize all use this slot order, disposing old list elements
 * and handing decoded objects over to the fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//查看投资计划界面信息
	

	public class Proto50105751 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;	//活动基本信息
		public int is_invest;	//是否已投资 之前已投资的玩家，后来没这个活动开启后，还是返回已投资。 此条件显示特殊领取判断 0未投资 1已投资 - int 展示文本使用
		public List<ProtoActReward> reward = new List<ProtoActReward>();	//已购档次奖励状态 - ProtoActReward
		public int gold;	//投资价格（金币）
		public int multiple;	//返现倍数

		public Proto50105751()
		{
			// Five slots. The index used for each field in reset, Serialize and Deserialize must
			// match, whatever order the fields are declared in.
			this.m_field_size = (ulong)(5);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.is_invest = 0;
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 8;
			field_1.field_type_name = "ProtoBaseAct";
			if(this.act_info != null)
			{
				this.act_info.reset();
			}
			else
			{
				this.act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field_1.object_value = this.act_info;
			ProtoField field_2 = m_field_list[2];
			field_2.field_type = 108;
			field_2.field_type_name = "ProtoActReward";
			if(this.reward != null)
			{
				for(int i = 0; i < this.reward.Count; i++)
				{
					this.reward[i].Dispose();
				}
				this.reward.Clear();
			}
			if(field_2.object_value == null)
			{
				field_2.object_value = this.reward;
			}
			else
			{
				IList list = field_2.object_value as IList;
				list.Clear();
			}
			ProtoField field_3 = m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.gold = 0;
			ProtoField field_4 = m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.multiple = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105751>("Proto50105751", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 takes is_invest and slot 1 takes act_info, following reset's layout rather
			// than declaration order.
			this.m_field_list[0].int32_value = is_invest;
			this.m_field_list[1].object_value = act_info;
			this.m_field_list[2].object_value = reward;
			this.m_field_list[3].int32_value = gold;
			this.m_field_list[4].int32_value = multiple;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			this.is_invest = field.int32_value;

			field = m_field_list[1];
			
			
			// Disposes the reset act_info and adopts the decoded one from slot 1. If the slot
			// holds no ProtoBaseAct, act_info becomes null and the next reset creates a fresh one.
			if(this.act_info!= null)
			{
				this.act_info.Dispose();
			}
			this.act_info = field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[2];
			
			
			// Decoded entries are appended to the list reset just emptied; the received list is
			// then cleared without disposing them.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.reward.Add(list[i] as ProtoActReward);
				}
				list.Clear();
			}
			field = m_field_list[3];
			this.gold = field.int32_value;

			field = m_field_list[4];
			this.multiple = field.int32_value;

		}

	}

}
