/*
 * Pooled thirteen-slot message for an activity ranking. List slots 0, 5 and 6 hold ProtoActRanker
 * and ProtoActReward entries, slot 1 holds a nested ProtoBaseAct, slot 4 the 64-bit role_id and
 * slot 8 the string server_flag; the rest are 32-bit integers. reset disposes list entries, resets
 * or recreates activity_info and zeroes the scalars. Serialize points every slot at its member
 * before writing. Deserialize resets, reads, moves list entries into the member lists and replaces
 * activity_info with the object read.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 炎舞炽诚活动信息
	/// </summary>
	public class Proto50105601:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoActRanker> rankers = new List<ProtoActRanker>();///排名
		/// <summary>
		/// activity_info is created from ProtoFactory at construction. reset keeps and resets this
		/// instance, while Deserialize disposes it and takes the object from slot 1 in its place.
		/// </summary>
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public int total_gold;///总捐献仙元
		public int rank;///我的排名
		public long role_id;
		public List<ProtoActReward> rank_reward = new List<ProtoActReward>();///当前排名奖励
		public List<ProtoActReward> acc_reward = new List<ProtoActReward>();///全服累计奖励
		public int first_type;///记录上一个一级页签
		public string server_flag="";///暂时根据活动状态 0是当前 其他是 上一次活动结束
		public int career;
		public int travel_act;///一键远征
		public int calc_time;///结算时间，毫秒数
		public int acc_value;///全服累计捐献值
		public Proto50105601()
		{
			m_field_size = 13;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			// Here the slot indices follow declaration order: rankers is 0, activity_info 1, and
			// so on up to acc_value at 12.
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoActRanker";
			if(this.rankers != null && this.rankers.Count > 0)
			{
				for(int i = 0; i < this.rankers.Count; ++i)
				{
					this.rankers[i].Dispose();
				}
				this.rankers.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.rankers;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[1];
			// Tag 8 is used for this one nested object and tag 108 for the lists. The slot is
			// pointed at activity_info whether it was reset or newly created.
			temp_field.field_type = 8;
			temp_field.field_type_name = "ProtoBaseAct";
			if(this.activity_info != null)
			{
				this.activity_info.reset();
			}
			else
			{
				this.activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			temp_field.object_value = this.activity_info;
			temp_field = m_field_list[2];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.total_gold = 0;
			temp_field = m_field_list[3];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.rank = 0;
			temp_field = m_field_list[4];
			// role_id uses tag 2 and int64_value, the pairing this code uses for its 64-bit
			// member; the other numeric scalars use tag 1 and int32_value.
			temp_field.field_type = 2;
			temp_field.int64_value = 0;
			this.role_id = 0;
			temp_field = m_field_list[5];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoActReward";
			// rank_reward and acc_reward share the element type ProtoActReward but keep separate
			// slots, 5 and 6, and separate lists. Each list's entries are disposed before it is
			// cleared.
			if(this.rank_reward != null && this.rank_reward.Count > 0)
			{
				for(int i = 0; i < this.rank_reward.Count; ++i)
				{
					this.rank_reward[i].Dispose();
				}
				this.rank_reward.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.rank_reward;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[6];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoActReward";
			if(this.acc_reward != null && this.acc_reward.Count > 0)
			{
				for(int i = 0; i < this.acc_reward.Count; ++i)
				{
					this.acc_reward[i].Dispose();
				}
				this.acc_reward.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.acc_reward;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[7];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.first_type = 0;
			temp_field = m_field_list[8];
			// server_flag is a string slot with tag 7 and defaults to the empty string, not null.
			temp_field.field_type = 7;
			temp_field.string_value = "";
			this.server_flag = "";
			temp_field = m_field_list[9];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.career = 0;
			temp_field = m_field_list[10];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.travel_act = 0;
			temp_field = m_field_list[11];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.calc_time = 0;
			temp_field = m_field_list[12];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.acc_value = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105601>("Proto50105601", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// Every slot is refreshed from its member here, including the list and object slots
			// that Deserialize set to null, so a message read earlier can be written again.
			m_field_list[0].object_value = this.rankers;
			m_field_list[1].object_value = this.activity_info;
			m_field_list[2].int32_value = this.total_gold;
			m_field_list[3].int32_value = this.rank;
			m_field_list[4].int64_value = this.role_id;
			m_field_list[5].object_value = this.rank_reward;
			m_field_list[6].object_value = this.acc_reward;
			m_field_list[7].int32_value = this.first_type;
			m_field_list[8].string_value = this.server_flag;
			m_field_list[9].int32_value = this.career;
			m_field_list[10].int32_value = this.travel_act;
			m_field_list[11].int32_value = this.calc_time;
			m_field_list[12].int32_value = this.acc_value;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			IList temp_o_list = null;
			temp_field = m_field_list[0];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.rankers.Add(temp_o_list[i] as ProtoActRanker);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[1];
			// The old activity_info is disposed before the slot's object replaces it. A slot
			// object that is not a ProtoBaseAct leaves activity_info null through the as cast.
			if (this.activity_info != null)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = temp_field.object_value as ProtoBaseAct;
			temp_field.object_value = null;
			temp_field = m_field_list[2];
			this.total_gold = temp_field.int32_value;
			temp_field = m_field_list[3];
			this.rank = temp_field.int32_value;
			temp_field = m_field_list[4];
			this.role_id = temp_field.int64_value;
			temp_field = m_field_list[5];
			// rank_reward and acc_reward are filled the same way. The slot's list is detached,
			// each item is cast to ProtoActReward and appended, then the source list is cleared.
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.rank_reward.Add(temp_o_list[i] as ProtoActReward);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[6];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.acc_reward.Add(temp_o_list[i] as ProtoActReward);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[7];
			this.first_type = temp_field.int32_value;
			temp_field = m_field_list[8];
			this.server_flag = temp_field.string_value;
			temp_field = m_field_list[9];
			this.career = temp_field.int32_value;
			temp_field = m_field_list[10];
			this.travel_act = temp_field.int32_value;
			temp_field = m_field_list[11];
			this.calc_time = temp_field.int32_value;
			temp_field = m_field_list[12];
			this.acc_value = temp_field.int32_value;
		}
	}
}
