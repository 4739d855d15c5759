/*
 * Pooled fifteen-slot message describing a turntable. Slots 0 to 7 hold seven 32-bit integers and
 * one bool stored as an integer, slots 8 to 11 hold four object lists, slots 12 and 13 hold two
 * more integers, and slot 14 holds the string act_content. reset disposes every list entry and
 * zeroes the scalars. Serialize copies the members into their slots and writes them, and
 * Deserialize resets, reads, copies the scalars out and moves the list entries into the member
 * lists. Slot numbers do not follow declaration order, so the mapping in these three methods must
 * stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 转盘信息
	/// </summary>
	public class Proto50101810:ProtoMessage, IDisposable, IObjectInPool
	{
		public int cost;///费用
		public bool free_draw_once;///每天限制一次免费，而旋转10次却是整天都计算的，中途关闭重开的话免费一次也会变成付费的了
		public List<ProtoPairObj> recharge_reward = new List<ProtoPairObj>();///充值积累次数对应的奖励物品 list1 为积累次数 list2 为物品数
		public int left_time;
		public int act_left_time;///该批次活动剩余时间,int32为表达不了负数,-1表示不计时
		public int draw_count;///已经转动多少次
		public int add_gold;///需要成倍使用的仙元数
		public List<ProtoLuckyTurnTableReward> exchange_reward = new List<ProtoLuckyTurnTableReward>();///兑换奖励 list1积分数 list2奖品数组
		public List<ProtoLuckyTurnTableGold> gold = new List<ProtoLuckyTurnTableGold>();///仙元转盘对应的礼包 list1:位置 1-8 list2: 礼包内容 [itemid, num]
		public int recharge_count;///充值积累次数
		public int free_draw_reward;///充值奖励次数
		public List<ProtoLuckyTurnTableItem> id_list = new List<ProtoLuckyTurnTableItem>();///转盘对应的物品列表 list1:位置 1-12 list2: 物品编号, 8%随机抽出的这12个物品，如果玩家拥有则得到仙币
		//list1:1,list2:50002
		//list1:2,list2:50011
		//list1:3,list2:50040   天女散花
		//list1:4,list2:50035 Up史诗材料
		//list1:5,list2:50033  转生神水
		//list1:6,list2:50002 
		//list1:7,list2:50063  八赞神水
		//list1:8,list2:50045 Up史诗材料
		//list1:9,list2:50034  金雀翎
		//list1:10,list2:40005  神宿盛典
		//list1:11,list2:50063  水晶
		//list1:12,list2:50046 
		public string act_content="";///活动内容
		public int open_recharge_reward;///开启的充值奖励
		public int open_free_count;///开启的免费次数
		public Proto50101810()
		{
			m_field_size = 15;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.cost = 0;
			// free_draw_once uses tag 10 with its value kept in int32_value; false is stored here
			// as 0.
			temp_field = m_field_list[1];
			temp_field.field_type = 10;
			temp_field.int32_value = 0;
			this.free_draw_once = false;
			temp_field = m_field_list[2];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.left_time = 0;
			temp_field = m_field_list[3];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.act_left_time = 0;
			temp_field = m_field_list[4];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.draw_count = 0;
			temp_field = m_field_list[5];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.add_gold = 0;
			temp_field = m_field_list[6];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.recharge_count = 0;
			temp_field = m_field_list[7];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.free_draw_reward = 0;
			// A list slot gets tag 108 plus the element type name. Slots 9 to 11 repeat this
			// pattern with their own element types.
			temp_field = m_field_list[8];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoPairObj";
			// Entries are disposed and the list cleared. The slot is then pointed at the member
			// list if it is empty, or the list it still holds is cleared, so no elements from the
			// last message remain in it. If the slot holds something that is not an IList, the as
			// cast yields null and Clear throws.
			if(this.recharge_reward != null && this.recharge_reward.Count > 0)
			{
				for(int i = 0; i < this.recharge_reward.Count; ++i)
				{
					this.recharge_reward[i].Dispose();
				}
				this.recharge_reward.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.recharge_reward;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[9];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoLuckyTurnTableReward";
			if(this.exchange_reward != null && this.exchange_reward.Count > 0)
			{
				for(int i = 0; i < this.exchange_reward.Count; ++i)
				{
					this.exchange_reward[i].Dispose();
				}
				this.exchange_reward.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.exchange_reward;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[10];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoLuckyTurnTableGold";
			if(this.gold != null && this.gold.Count > 0)
			{
				for(int i = 0; i < this.gold.Count; ++i)
				{
					this.gold[i].Dispose();
				}
				this.gold.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.gold;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[11];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoLuckyTurnTableItem";
			if(this.id_list != null && this.id_list.Count > 0)
			{
				for(int i = 0; i < this.id_list.Count; ++i)
				{
					this.id_list[i].Dispose();
				}
				this.id_list.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.id_list;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[12];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.open_recharge_reward = 0;
			temp_field = m_field_list[13];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.open_free_count = 0;
			// act_content is declared before open_recharge_reward and open_free_count but lives in
			// the last slot, 14, with tag 7 and an empty-string default.
			temp_field = m_field_list[14];
			temp_field.field_type = 7;
			temp_field.string_value = "";
			this.act_content = "";
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101810>("Proto50101810", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.cost;
			// true is written as 1 and false as 0. Deserialize maps any nonzero value back to
			// true, so a slot value of 5 reads as true.
			m_field_list[1].int32_value = this.free_draw_once ? 1:0;
			m_field_list[2].int32_value = this.left_time;
			m_field_list[3].int32_value = this.act_left_time;
			m_field_list[4].int32_value = this.draw_count;
			m_field_list[5].int32_value = this.add_gold;
			m_field_list[6].int32_value = this.recharge_count;
			m_field_list[7].int32_value = this.free_draw_reward;
			// Each list slot references the member list object itself; no copy of recharge_reward,
			// exchange_reward, gold or id_list is made here.
			m_field_list[8].object_value = this.recharge_reward;
			m_field_list[9].object_value = this.exchange_reward;
			m_field_list[10].object_value = this.gold;
			m_field_list[11].object_value = this.id_list;
			m_field_list[12].int32_value = this.open_recharge_reward;
			m_field_list[13].int32_value = this.open_free_count;
			m_field_list[14].string_value = this.act_content;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, so the four member lists are empty and their old entries disposed
			// before new ones are appended below.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			IList temp_o_list = null;
			temp_field = m_field_list[0];
			this.cost = temp_field.int32_value;
			temp_field = m_field_list[1];
			this.free_draw_once = temp_field.int32_value != 0;
			temp_field = m_field_list[2];
			this.left_time = temp_field.int32_value;
			temp_field = m_field_list[3];
			this.act_left_time = temp_field.int32_value;
			temp_field = m_field_list[4];
			this.draw_count = temp_field.int32_value;
			temp_field = m_field_list[5];
			this.add_gold = temp_field.int32_value;
			temp_field = m_field_list[6];
			this.recharge_count = temp_field.int32_value;
			temp_field = m_field_list[7];
			this.free_draw_reward = temp_field.int32_value;
			temp_field = m_field_list[8];
			// Each list slot is handled the same way. What the slot holds is taken as an IList and
			// detached from the slot. Every item is appended to the member list with an as cast,
			// so an item of the wrong type becomes null. The source list is then cleared.
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.recharge_reward.Add(temp_o_list[i] as ProtoPairObj);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[9];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.exchange_reward.Add(temp_o_list[i] as ProtoLuckyTurnTableReward);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[10];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.gold.Add(temp_o_list[i] as ProtoLuckyTurnTableGold);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[11];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.id_list.Add(temp_o_list[i] as ProtoLuckyTurnTableItem);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[12];
			this.open_recharge_reward = temp_field.int32_value;
			temp_field = m_field_list[13];
			this.open_free_count = temp_field.int32_value;
			// act_content is taken from slot 14 as it is; if that slot's string_value is null,
			// act_content becomes null too.
			temp_field = m_field_list[14];
			this.act_content = temp_field.string_value;
		}
	}
}
