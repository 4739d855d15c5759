/*
 * Defines pooled message classes, each keeping typed public fields in step with a positional list
 * of ProtoField slots inherited from ProtoMessage. Each constructor sets the slot count, calls
 * init_fields, then calls reset, which gives every slot its field_type, zeroes the values, and for
 * nested messages resets or recreates the member and links it into its slot. Serialize copies the
 * public fields into the slots before serialize_stream runs. Deserialize calls reset, then
 * unserialize_stream, then moves slot values into the public fields, taking nested objects and
 * list items over and nulling those slots. Slot order, not declaration order, fixes each value's
 * position, and the two differ in some classes.
 */
using System.Collections.Generic;

namespace Proto
{
	//主题日程表 CD:50100130
	public class Proto50100130 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0. Serialize copies this value in, Deserialize copies it back out, and reset zeroes
		/// both the slot and this member.
		/// </summary>
		public int schedule = 0;
		/// <summary>
		/// Slot 1, a repeated message. reset disposes every element before clearing the list, so
		/// any reference to an earlier item now points at a disposed object.
		/// </summary>
		public List<ProtoPairObj> unlock_cond = new List<ProtoPairObj>();
		/// <summary>
		/// Slot 2, an integer read and written like slot 0.
		/// </summary>
		public int today_schedule = 0;//开启的日程遮罩id

		public Proto50100130()
		{
			// The count is set before init_fields and covers indexes 0 to 2, the highest index
			// that reset, Serialize and Deserialize use.
			m_field_size = 3;
			init_fields();

			// reset runs after init_fields because it writes into the slots, setting each
			// field_type and binding the list to slot 1.
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			schedule = 0;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.REPEATED_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			// The null and Count checks make this step do nothing on first construction, when the
			// list is new and empty.
			if (unlock_cond != null && unlock_cond.Count > 0)
			{
				for (int i = 0; i < unlock_cond.Count; i++)
				{
					unlock_cond[i].Dispose();
				}
				unlock_cond.Clear();
			}
			// If the slot is null, as Deserialize leaves it, the slot is rebound to unlock_cond.
			// Otherwise the list it holds is cleared; after a Serialize, that list is unlock_cond
			// itself.
			if (field.object_value == null)
			{
				field.object_value = unlock_cond;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			today_schedule = 0;
		}
		
		public void Dispose()
		{
			// Passes this instance to the factory's recycle_instance, keyed by the class name
			// string. The members are not reset here.
			ProtoFactory.Instance().recycle_instance<Proto50100130>("Proto50100130", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slots are refreshed from the public fields on every call, so values assigned
			// straight to the fields are what serialize_stream receives.
			m_field_list[0].int32_value = schedule;
			// The slot gets the member list itself, not a copy, so both share it until the next
			// reset or Deserialize.
			m_field_list[1].object_value = unlock_cond;
			m_field_list[2].int32_value = today_schedule;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so the list is empty and the slots hold zero. Without it, items
			// from a previous message would stay and new ones would be appended after them.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList children = null;

			field = m_field_list[0];
schedule = field.int32_value;
			field = m_field_list[1];
			// The decoded list is taken from slot 1 and the slot is nulled, so unlock_cond now
			// holds the items. For example, three decoded pairs are appended in order and the
			// source list is then emptied.
			children = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (children != null)
			{
				for (int i = 0; i < children.Count; i++)
				{
					unlock_cond.Add(children[i] as ProtoPairObj);
				}
				children.Clear();
			}
			field = m_field_list[2];
today_schedule = field.int32_value;

		}
	}

}
namespace Proto
{
	//本服天界培养信息 CD:51405301
	public class Proto51405301 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Field initializers run before the constructor body, so all three nested members already
		/// exist when reset first runs and are reset rather than recreated.
		/// </summary>
		public ProtoTrvlHeaven self_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;//自己信息
		public int left_fight_sec = 0;//剩余战斗时间
		public int is_match = 0;//是否在匹配
		public int left_fight_times = 0;//剩余战斗次数
		public int season_end_tick = 0;//赛季结束时间
		public int grade_daily_draw = 0;//段位每日奖励领取状态
		public ProtoItem self_grade_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;//段位总奖励
		public int left_buy_times = 0;//可购买次数
		public List<ProtoPairObj> self_fight_drawed = new List<ProtoPairObj>();//领取状态 
		public int season = 0;//赛季
		public int daily_fight = 0;//每日累计战斗次数
		public int total_fight_times = 0;//累计战斗次数
		public ProtoTrvlHeaven match_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;//匹配对手

		public Proto51405301()
		{
			// Thirteen slots: four object slots (0 to 3) followed by nine integer slots (4 to 12).
			m_field_size = 13;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoTrvlHeaven";
			// A present nested member is reset in place. A null one, which a Deserialize can leave
			// behind, is recreated from the factory. The slot is then pointed at it.
			if (self_player != null)
			{
				self_player.reset();
			}
			else
			{
				self_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
			}
			field.object_value = self_player;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoItem";
			if (self_grade_reward != null)
			{
				self_grade_reward.reset();
			}
			else
			{
				self_grade_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field.object_value = self_grade_reward;

			field = m_field_list[2];
			field.field_type = (int)ProtoField.FIELD_TYPE.REPEATED_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			// Same list handling as in the other classes: dispose and clear the member list, then
			// rebind a null slot or clear the list it holds.
			if (self_fight_drawed != null && self_fight_drawed.Count > 0)
			{
				for (int i = 0; i < self_fight_drawed.Count; i++)
				{
					self_fight_drawed[i].Dispose();
				}
				self_fight_drawed.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = self_fight_drawed;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}

			// match_player takes slot 3, between the list and the integers, although it is
			// declared last.
			field = m_field_list[3];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoTrvlHeaven";
			if (match_player != null)
			{
				match_player.reset();
			}
			else
			{
				match_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
			}
			field.object_value = match_player;

			// Slots 4 to 12 are plain integers. Each is zeroed in the slot and in its member.
			field = m_field_list[4];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			left_fight_sec = 0;

			field = m_field_list[5];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			is_match = 0;

			field = m_field_list[6];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			left_fight_times = 0;

			field = m_field_list[7];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			season_end_tick = 0;

			field = m_field_list[8];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			grade_daily_draw = 0;

			field = m_field_list[9];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			left_buy_times = 0;

			field = m_field_list[10];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			season = 0;

			field = m_field_list[11];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			daily_fight = 0;

			field = m_field_list[12];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			total_fight_times = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405301>("Proto51405301", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot index, not the declaration order, decides where each value goes. The nested
			// objects and the list come first, then the integers.
			m_field_list[0].object_value = self_player;
			m_field_list[1].object_value = self_grade_reward;
			m_field_list[2].object_value = self_fight_drawed;
			m_field_list[3].object_value = match_player;
			m_field_list[4].int32_value = left_fight_sec;
			m_field_list[5].int32_value = is_match;
			m_field_list[6].int32_value = left_fight_times;
			m_field_list[7].int32_value = season_end_tick;
			m_field_list[8].int32_value = grade_daily_draw;
			m_field_list[9].int32_value = left_buy_times;
			m_field_list[10].int32_value = season;
			m_field_list[11].int32_value = daily_fight;
			m_field_list[12].int32_value = total_fight_times;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// The reset members are disposed just below and swapped for decoded objects, so
			// resetting them first only zeroes values that are then handed back.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList children = null;

			field = m_field_list[0];
			// The member is disposed and replaced by the object decoded into slot 0. The slot is
			// nulled so it no longer shares the object, and the next reset repoints it.
			if (self_player != null)
			{
			    self_player.Dispose();
			}
			// If slot 0 does not hold a ProtoTrvlHeaven, the as cast yields null. self_player then
			// stays null until the next reset creates a new one, so readers must allow for null.
			self_player = field.object_value as ProtoTrvlHeaven;
			field.object_value = null;
			field = m_field_list[1];
			if (self_grade_reward != null)
			{
			    self_grade_reward.Dispose();
			}
			self_grade_reward = field.object_value as ProtoItem;
			field.object_value = null;
			field = m_field_list[2];
			// Moves the decoded pairs into self_fight_drawed the same way unlock_cond is filled in
			// Proto50100130.
			children = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (children != null)
			{
				for (int i = 0; i < children.Count; i++)
				{
					self_fight_drawed.Add(children[i] as ProtoPairObj);
				}
				children.Clear();
			}
			field = m_field_list[3];
			if (match_player != null)
			{
			    match_player.Dispose();
			}
			match_player = field.object_value as ProtoTrvlHeaven;
			field.object_value = null;
			// The integers are read back in slot order 4 to 12, which is not the order their
			// members are declared in.
			field = m_field_list[4];
left_fight_sec = field.int32_value;
			field = m_field_list[5];
is_match = field.int32_value;
			field = m_field_list[6];
left_fight_times = field.int32_value;
			field = m_field_list[7];
season_end_tick = field.int32_value;
			field = m_field_list[8];
grade_daily_draw = field.int32_value;
			field = m_field_list[9];
left_buy_times = field.int32_value;
			field = m_field_list[10];
season = field.int32_value;
			field = m_field_list[11];
daily_fight = field.int32_value;
			field = m_field_list[12];
total_fight_times = field.int32_value;

		}
	}

}
namespace Proto
{
	//请求排行榜 CD:11405302
	public class Proto11405302 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0, with page in slot 1. A request with type 3 and page 2 reaches serialize_stream
		/// as slot 0 = 3 and slot 1 = 2.
		/// </summary>
		public int type = 0;//排行榜类型 1天榜，2状元榜，3段位榜
		public int page = 0;//页码

		public Proto11405302()
		{
			// Two integer slots, matching the two public fields.
			m_field_size = 2;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			page = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405302>("Proto11405302", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = page;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing both slots first means any slot that unserialize_stream does not write reads
			// back as 0, not as an earlier value.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
type = field.int32_value;
			field = m_field_list[1];
page = field.int32_value;

		}
	}

}
namespace Proto
{
	//返回排行榜信息 CD:51405302
	public class Proto51405302 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0, a repeated message. Its entries are disposed whenever reset runs, including at
		/// the start of every Deserialize.
		/// </summary>
		public List<ProtoTrvlHeavenRank> rank_list = new List<ProtoTrvlHeavenRank>();
		public int type = 0;//排行榜类型 1天榜，2状元榜，3段位榜
		/// <summary>
		/// Slot 2. It is reset on reset and replaced by the decoded object on Deserialize, so it
		/// can be null after decoding.
		/// </summary>
		public ProtoTrvlHeavenRank self_rank = ProtoFactory.Instance().create_instance("ProtoTrvlHeavenRank") as ProtoTrvlHeavenRank;//自己的排名
		public int total_rank = 0;//滚动的玩家的总排名

		public Proto51405302()
		{
			// Four slots in declaration order: list, type, self_rank, total_rank.
			m_field_size = 4;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.REPEATED_MESSAGE;
			field.field_type_name = "ProtoTrvlHeavenRank";
			// Disposes and clears the old entries. The slot is then rebound if null, or the list
			// it holds is cleared.
			if (rank_list != null && rank_list.Count > 0)
			{
				for (int i = 0; i < rank_list.Count; i++)
				{
					rank_list[i].Dispose();
				}
				rank_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = rank_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[2];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoTrvlHeavenRank";
			if (self_rank != null)
			{
				self_rank.reset();
			}
			else
			{
				self_rank = ProtoFactory.Instance().create_instance("ProtoTrvlHeavenRank") as ProtoTrvlHeavenRank;
			}
			field.object_value = self_rank;

			field = m_field_list[3];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			total_rank = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405302>("Proto51405302", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// The list is handed to the slot by reference, the same way unlock_cond is in
			// Proto50100130.
			m_field_list[0].object_value = rank_list;
			m_field_list[1].int32_value = type;
			m_field_list[2].object_value = self_rank;
			m_field_list[3].int32_value = total_rank;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList children = null;

			field = m_field_list[0];
			// The decoded entries are appended to rank_list and the slot's list is emptied, so
			// each entry has one holder.
			children = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (children != null)
			{
				for (int i = 0; i < children.Count; i++)
				{
					rank_list.Add(children[i] as ProtoTrvlHeavenRank);
				}
				children.Clear();
			}
			field = m_field_list[1];
type = field.int32_value;
			field = m_field_list[2];
			// The reset self_rank is disposed and swapped for the decoded object. A slot without a
			// ProtoTrvlHeavenRank leaves self_rank null.
			if (self_rank != null)
			{
			    self_rank.Dispose();
			}
			self_rank = field.object_value as ProtoTrvlHeavenRank;
			field.object_value = null;
			field = m_field_list[3];
total_rank = field.int32_value;

		}
	}

}
namespace Proto
{
	//重置战斗次数 CD:11405303
	public class Proto11405303 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// The only slot. reset, Serialize and Deserialize each touch index 0 alone.
		/// </summary>
		public int times = 0;//重置次数

		public Proto11405303()
		{
			// One slot, so m_field_list index 0 is the only valid index here.
			m_field_size = 1;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			times = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405303>("Proto11405303", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = times;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// After reset, times is 0 unless unserialize_stream writes slot 0.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
times = field.int32_value;

		}
	}

}
namespace Proto
{
	//返回重置战斗次数的消耗 CD:51405303
	public class Proto51405303 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// cost sits in slot 1, between times (slot 0) and max_times (slot 2), although it is
		/// declared first.
		/// </summary>
		public ProtoMoney cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;//消耗元宝
		public int times = 0;//重置次数
		public int max_times = 0;//重置次数上限（全部战斗次数累计）

		public Proto51405303()
		{
			m_field_size = 3;
			init_fields();

			reset();
		}

		public void reset()
		{
			// Slot 0 is times, not cost. Serialize and Deserialize follow this same slot order.
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			times = 0;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoMoney";
			if (cost != null)
			{
				cost.reset();
			}
			else
			{
				cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = cost;

			field = m_field_list[2];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			max_times = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405303>("Proto51405303", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = times;
			m_field_list[1].object_value = cost;
			m_field_list[2].int32_value = max_times;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
times = field.int32_value;
			field = m_field_list[1];
			// The reset cost object is disposed and replaced by the decoded ProtoMoney, or by null
			// if slot 1 holds none. The next reset then creates a new one.
			if (cost != null)
			{
			    cost.Dispose();
			}
			cost = field.object_value as ProtoMoney;
			field.object_value = null;
			field = m_field_list[2];
max_times = field.int32_value;

		}
	}

}
namespace Proto
{
	//挑战排行榜的玩家 CD:11405304
	public class Proto11405304 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Single integer in slot 0, copied in by Serialize and zeroed by reset.
		/// </summary>
		public int times = 0;//和times位置的玩家进行挑战

		public Proto11405304()
		{
			m_field_size = 1;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			times = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405304>("Proto11405304", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = times;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Only slot 0 is read back, after reset has zeroed it.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
times = field.int32_value;

		}
	}

}
namespace Proto
{
	//挑战排行榜中随机出对手 CD:80405307
	public class Proto80405307 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0, a nested message created by the factory at initialization and reset in place
		/// afterwards.
		/// </summary>
		public ProtoTrvlHeaven match_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;//匹配对手
		/// <summary>
		/// Slot 1, an integer zeroed by reset.
		/// </summary>
		public int left_sec = 0;//剩余倒数时间

		public Proto80405307()
		{
			m_field_size = 2;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoTrvlHeaven";
			if (match_player != null)
			{
				match_player.reset();
			}
			else
			{
				match_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
			}
			field.object_value = match_player;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			left_sec = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405307>("Proto80405307", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = match_player;
			m_field_list[1].int32_value = left_sec;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
			// Replaces match_player with the decoded object and nulls the slot. If the slot holds
			// no ProtoTrvlHeaven, match_player becomes null until reset.
			if (match_player != null)
			{
			    match_player.Dispose();
			}
			match_player = field.object_value as ProtoTrvlHeaven;
			field.object_value = null;
			field = m_field_list[1];
left_sec = field.int32_value;

		}
	}

}
namespace Proto
{
	//天界战即将开始 CD:80405308
	public class Proto80405308 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0. left_player and right_player both use the ProtoTrvlHeaven type in separate
		/// slots, and each is handled independently.
		/// </summary>
		public ProtoTrvlHeaven left_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
		/// <summary>
		/// Slot 1, handled exactly like left_player.
		/// </summary>
		public ProtoTrvlHeaven right_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
		public int left_sec = 0;//首次战斗显示的倒计时
		public int total_sec = 0;//战斗中总剩余时间
		public int state = 0;//开始or结束

		public Proto80405308()
		{
			// Five slots: two nested players first, then three integers.
			m_field_size = 5;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoTrvlHeaven";
			if (left_player != null)
			{
				left_player.reset();
			}
			else
			{
				left_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
			}
			field.object_value = left_player;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.MESSAGE;
			field.field_type_name = "ProtoTrvlHeaven";
			if (right_player != null)
			{
				right_player.reset();
			}
			else
			{
				right_player = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
			}
			field.object_value = right_player;

			field = m_field_list[2];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			left_sec = 0;

			field = m_field_list[3];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			total_sec = 0;

			field = m_field_list[4];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			state = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405308>("Proto80405308", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = left_player;
			m_field_list[1].object_value = right_player;
			m_field_list[2].int32_value = left_sec;
			m_field_list[3].int32_value = total_sec;
			m_field_list[4].int32_value = state;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
			// Each player is disposed and replaced separately, so one can end up null while the
			// other is not.
			if (left_player != null)
			{
			    left_player.Dispose();
			}
			left_player = field.object_value as ProtoTrvlHeaven;
			field.object_value = null;
			field = m_field_list[1];
			if (right_player != null)
			{
			    right_player.Dispose();
			}
			right_player = field.object_value as ProtoTrvlHeaven;
			field.object_value = null;
			field = m_field_list[2];
left_sec = field.int32_value;
			field = m_field_list[3];
total_sec = field.int32_value;
			field = m_field_list[4];
state = field.int32_value;

		}
	}

}
namespace Proto
{
	//天界战准备时间 CD:80405309
	public class Proto80405309 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0, the only field.
		/// </summary>
		public int left_sec = 0;//剩余倒数时间

		public Proto80405309()
		{
			m_field_size = 1;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			left_sec = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405309>("Proto80405309", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_sec;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes left_sec so a slot that unserialize_stream does not write reads as 0.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
left_sec = field.int32_value;

		}
	}

}
namespace Proto
{
	//战报 CD:80405310
	public class Proto80405310 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int type = 0;//1挑战胜利 2挑战失败 3NPC战斗胜利 4NPC战斗失败 5排行榜自动对战胜利 6排行榜自动对战失败
		/// <summary>
		/// Slot 1, stored through int64_value rather than int32_value.
		/// </summary>
		public long fighter_id = 0L;//战斗玩家
		/// <summary>
		/// Slot 2. reset sets it to an empty string, never null.
		/// </summary>
		public string fighter_name = "";//战斗玩家的姓名
		public int trvl_exploit = 0;//获得天界战功
		public int trvl_honor = 0;//获得天界荣耀
		public int trvl_score = 0;//获得天界战功
		/// <summary>
		/// Slot 6, stored through double_value.
		/// </summary>
		public double exp = 0;//获得经验

		public Proto80405310()
		{
			m_field_size = 7;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			// Each slot's field_type matches the member type: INT64 for the id, STRING for the
			// name, DOUBLE for exp.
			field.field_type = (int)ProtoField.FIELD_TYPE.INT64;
			field.int64_value = 0L;
			fighter_id = 0L;

			field = m_field_list[2];
			field.field_type = (int)ProtoField.FIELD_TYPE.STRING;
			field.string_value = "";
			fighter_name = "";

			field = m_field_list[3];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			trvl_exploit = 0;

			field = m_field_list[4];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			trvl_honor = 0;

			field = m_field_list[5];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			trvl_score = 0;

			field = m_field_list[6];
			field.field_type = (int)ProtoField.FIELD_TYPE.DOUBLE;
			field.double_value = 0;
			exp = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405310>("Proto80405310", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int64_value = fighter_id;
			m_field_list[2].string_value = fighter_name;
			m_field_list[3].int32_value = trvl_exploit;
			m_field_list[4].int32_value = trvl_honor;
			m_field_list[5].int32_value = trvl_score;
			m_field_list[6].double_value = exp;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
type = field.int32_value;
			field = m_field_list[1];
fighter_id = field.int64_value;
			field = m_field_list[2];
// The decoded string is taken as it stands. reset has set it to an empty string first.
fighter_name = field.string_value;
			field = m_field_list[3];
trvl_exploit = field.int32_value;
			field = m_field_list[4];
trvl_honor = field.int32_value;
			field = m_field_list[5];
trvl_score = field.int32_value;
			field = m_field_list[6];
exp = field.double_value;

		}
	}

}
namespace Proto
{
	//推送关闭交易所界面 CD:80400321
	public class Proto80400321 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0, the message's only field.
		/// </summary>
		public int type = 0;//1,同服关闭2,跨服 

		public Proto80400321()
		{
			m_field_size = 1;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400321>("Proto80400321", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Only slot 0 is decoded, after reset has zeroed it.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
type = field.int32_value;

		}
	}

}
namespace Proto
{
	//closefuncopenpopup CD:80100130
	public class Proto80100130 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0. Together with type in slot 1, it makes up the message's two integer slots.
		/// </summary>
		public int state = 0;
		public int type = 0;

		public Proto80100130()
		{
			m_field_size = 2;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			state = 0;

			field = m_field_list[1];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT32;
			field.int32_value = 0;
			type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100130>("Proto80100130", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = state;
			m_field_list[1].int32_value = type;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Both slots are zeroed, then read back in the order state, type.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
state = field.int32_value;
			field = m_field_list[1];
type = field.int32_value;

		}
	}

}
namespace Proto
{
	//CD:11400550
	public class Proto11400550 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// A single INT64 slot at index 0. reset sets both the slot and role_id to 0L.
		/// </summary>
		public long role_id = 0L;

		public Proto11400550()
		{
			m_field_size = 1;
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (int)ProtoField.FIELD_TYPE.INT64;
			field.int64_value = 0L;
			role_id = 0L;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400550>("Proto11400550", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;

			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// role_id is read from int64_value. Reading int32_value would not see this slot's
			// value.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;

			field = m_field_list[0];
role_id = field.int64_value;

		}
	}

}
