/*
 * Holds pooled message classes whose values travel through ProtoWriterStream and ProtoReaderStream
 * as an indexed list of typed slots kept by the ProtoMessage base. Every class follows one
 * pattern. The constructor sizes and builds the slot list. reset puts every slot and its matching
 * public field back to 0, an empty string or an emptied list. Serialize copies the public fields
 * into their slots before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, and then copies the slot values back into the public fields.
 * Slot index, not declaration order, fixes where a value sits in a message, and Dispose hands the
 * instance to ProtoFactory.recycle_instance under its class-name key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
	/// <summary>
	/// Fifteen slots: three lists, one nested ProtoBaseAct and eleven scalars. The slot order puts
	/// rankers and activity_info in slots 0 and 1 and total_gold in slot 2, so it does not follow
	/// the order in which the public fields are declared.
	/// </summary>
	public class Proto50105605 : ProtoMessage, IDisposable, IObjectInPool//剩余宝石领取信息
	{
		public int total_gold;//剩余宝石
		public int rank;//名次
		public long role_id;//抢宝石第一名玩家id
		public int first_type;//0表示领取了奖励，1其他，
		/// <summary>
		/// Field initializers run before the constructor body, so this list and the other two
		/// already exist when the constructor's reset first attaches them to their slots.
		/// </summary>
		public List<ProtoActMoreRanker> rankers = new List<ProtoActMoreRanker> ();//排行榜前十名
		/// <summary>
		/// Created through the factory at construction. The constructor's reset then finds it
		/// non-null and calls reset on it instead of fetching a second instance.
		/// </summary>
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct")as ProtoBaseAct;//活动信息
		public List<ProtoActReward> rank_reward = new List<ProtoActReward> ();//排行奖励领取情况,index从0开始
		public List<ProtoActReward> acc_reward = new List<ProtoActReward> ();//累计宝石奖励领取情况,index从0开始
		public string server_flag = "";//服标识
		public int career;//职业
		public int travel_act;//巡回活动编号
		public int man_clothes;//男衣服
		public int man_weapon;//男武器
		public int female_clothes;//女衣服
		public int female_weapon;//女武器
		/// <summary>
		/// m_field_size is set before init_fields, and reset runs last, because reset reads
		/// m_field_list[0] through m_field_list[14] and those entries must exist by then.
		/// </summary>
		public Proto50105605()
		{
			m_field_size = 15;
			init_fields();
			reset();
		}
		/// <summary>
		/// Re-declares each slot's type code and zeroes it along with its public field, so a reused
		/// instance starts from the same state as a new one. Each list slot is handled the same
		/// way. Every element is Disposed, which passes it to the factory, and the public list is
		/// cleared. Then, if the slot holds no list, it is pointed at the public list; otherwise
		/// the list it holds is cleared. A caller that kept a reference to an old element is left
		/// holding an object that has already gone back to the factory.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoActMoreRanker";
			// The null and count check only guards the dispose loop; an empty list skips straight
			// to the slot handling below.
			if(rankers != null && rankers.Count > 0)
			{
				for (int i = 0; i < rankers.Count; ++i)
				{
					rankers[i].Dispose();
				}
				rankers.Clear();
			}
			// Deserialize leaves this slot null after moving its items out, so the next reset
			// lands here and re-attaches rankers. After Serialize the slot already points at
			// rankers, and the else branch clears that same, already empty, list.
			if(field.object_value == null)
			{
				field.object_value = rankers;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoBaseAct";
			// Deserialize can leave activity_info null when slot 1 holds nothing castable to
			// ProtoBaseAct. This branch then refills the field from the factory instead of leaving
			// it null.
			if(activity_info != null)
			{
				activity_info.reset();
			}
			else
			{
				activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			// From here on, slot 1 and the public field refer to the same ProtoBaseAct object.
			field.object_value = activity_info;
			// Slots 2 to 4 follow the same scalar pattern. Type code 1 is always paired with
			// int32_value and code 2 with int64_value throughout this class.
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.total_gold = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.rank = 0;
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoActReward";
			if(rank_reward != null && rank_reward.Count > 0)
			{
				for (int i = 0; i < rank_reward.Count; ++i)
				{
					rank_reward[i].Dispose();
				}
				rank_reward.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = rank_reward;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[6];
			field.field_type = 108;
			field.field_type_name = "ProtoActReward";
			if(acc_reward != null && acc_reward.Count > 0)
			{
				for (int i = 0; i < acc_reward.Count; ++i)
				{
					acc_reward[i].Dispose();
				}
				acc_reward.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = acc_reward;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_type = 0;
			// Slot 8 is the only string slot here; its type code 7 is paired with string_value,
			// and both the slot and server_flag are reset to an empty string rather than null.
			field = m_field_list[8];
			field.field_type = 7;
			field.string_value = "";
			this.server_flag = "";
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			this.career = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			this.travel_act = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			this.man_clothes = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			this.man_weapon = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			this.female_clothes = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			this.female_weapon = 0;
		}
		/// <summary>
		/// Nothing is released here. The generic argument and the key string both name this class,
		/// so a new class made by copying this one needs both changed.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105605>("Proto50105605", this);
		}
		/// <summary>
		/// Copies every public field into its slot, by index, just before serialize_stream. A value
		/// written straight into a slot beforehand is overwritten here. List and message slots
		/// receive the objects themselves, not copies.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rankers;
			m_field_list[1].object_value = activity_info;
			m_field_list[2].int32_value = this.total_gold;
			m_field_list[3].int32_value = this.rank;
			m_field_list[4].int64_value = this.role_id;
			m_field_list[5].object_value = rank_reward;
			m_field_list[6].object_value = acc_reward;
			m_field_list[7].int32_value = this.first_type;
			m_field_list[8].string_value = this.server_flag;
			m_field_list[9].int32_value = this.career;
			m_field_list[10].int32_value = this.travel_act;
			m_field_list[11].int32_value = this.man_clothes;
			m_field_list[12].int32_value = this.man_weapon;
			m_field_list[13].int32_value = this.female_clothes;
			m_field_list[14].int32_value = this.female_weapon;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset must come first. It disposes the elements left from earlier contents and puts
		/// empty lists and a reset or fresh activity_info into the slots before unserialize_stream
		/// fills them. Each list slot's contents are then appended to the public list, and the slot
		/// is nulled and its list cleared, so only the public list keeps the elements.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			// The as cast yields null when the slot holds no list; the if below then skips the
			// copy and rankers stays empty after the reset.
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					// The as cast turns an element of another type into a null entry instead of
					// throwing, so rankers can contain nulls if the slot held mixed objects.
					rankers.Add(l[i] as ProtoActMoreRanker);
				}
				l.Clear();
			}
			field = m_field_list[1];
			// The instance held before the read goes back to the factory. It is then replaced by
			// whatever slot 1 holds, or by null if that is not a ProtoBaseAct, until the next
			// reset refills it.
			if(activity_info != null)
			{
				activity_info.Dispose();
			}
			activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;
			// Scalars are copied out in slot order. After reset each slot starts at 0, or at an
			// empty string for slot 8.
			field = m_field_list[2];
			this.total_gold = field.int32_value;
			field = m_field_list[3];
			this.rank = field.int32_value;
			field = m_field_list[4];
			this.role_id = field.int64_value;
			field = m_field_list[5];
			// Same move-out-then-null sequence as for rankers. For example, if the stream leaves
			// three ProtoActReward items in slot 5, rank_reward ends with those three, and slot 5
			// is null until reset re-attaches rank_reward.
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					rank_reward.Add(l[i] as ProtoActReward);
				}
				l.Clear();
			}
			field = m_field_list[6];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					acc_reward.Add(l[i] as ProtoActReward);
				}
				l.Clear();
			}
			field = m_field_list[7];
			this.first_type = field.int32_value;
			field = m_field_list[8];
			this.server_flag = field.string_value;
			field = m_field_list[9];
			this.career = field.int32_value;
			field = m_field_list[10];
			this.travel_act = field.int32_value;
			field = m_field_list[11];
			this.man_clothes = field.int32_value;
			field = m_field_list[12];
			this.man_weapon = field.int32_value;
			field = m_field_list[13];
			this.female_clothes = field.int32_value;
			field = m_field_list[14];
			this.female_weapon = field.int32_value;
		}
	}
	/// <summary>
	/// Five slots, one of them a list. Here the slot order matches the order in which the public
	/// fields are declared, with rankers in slot 2 between page and role_id.
	/// </summary>
	public class Proto50105606 : ProtoMessage, IDisposable, IObjectInPool//查询上期抢宝石第一信息（下期可抢）
	{
		public int first_type;//0表示领取了奖励，1其他，
		public int page;//查询第几页
		public List<ProtoActMoreRanker> rankers = new List<ProtoActMoreRanker> ();//排行榜
		public long role_id;//第一名玩家ID
		public string server_flag = "";//服标识
		public Proto50105606()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		/// <summary>
		/// Scalars go to 0 and server_flag to an empty string. The rankers slot at index 2 gets the
		/// same dispose, clear and re-attach handling described for Proto50105605.reset.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.page = 0;
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoActMoreRanker";
			if(rankers != null && rankers.Count > 0)
			{
				for (int i = 0; i < rankers.Count; ++i)
				{
					rankers[i].Dispose();
				}
				rankers.Clear();
			}
			// A null slot here means a previous Deserialize moved its list out; reattaching
			// rankers keeps Serialize and the next read working on the same list object.
			if(field.object_value == null)
			{
				field.object_value = rankers;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[3];
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = "";
			this.server_flag = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105606>("Proto50105606", this);
		}
		/// <summary>
		/// Only slot 2 carries a reference; the other four are copied by value from the public
		/// fields.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.first_type;
			m_field_list[1].int32_value = this.page;
			m_field_list[2].object_value = rankers;
			m_field_list[3].int64_value = this.role_id;
			m_field_list[4].string_value = this.server_flag;
			serialize_stream(stream);
		}
		/// <summary>
		/// Same order as the larger class: reset, then unserialize_stream, then scalars are copied
		/// and the rankers slot contents are moved into the public list, with the slot nulled
		/// afterwards.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			this.first_type = field.int32_value;
			field = m_field_list[1];
			this.page = field.int32_value;
			field = m_field_list[2];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					// Appends rather than replaces. It relies on the reset above having emptied
					// rankers, so skipping reset would leave the old entries in front of the new
					// ones.
					rankers.Add(l[i] as ProtoActMoreRanker);
				}
				l.Clear();
			}
			field = m_field_list[3];
			this.role_id = field.int64_value;
			field = m_field_list[4];
			this.server_flag = field.string_value;
		}
	}
	/// <summary>
	/// The only class here with a double slot. Slot 0 uses type code 6 with double_value, so
	/// stroing_exp is never narrowed to an integer on the way in or out.
	/// </summary>
	public class Proto50400401 : ProtoMessage, IDisposable, IObjectInPool // 寄存经验信息
	{
		/// <summary>
		/// The spelling stroing_exp is the field name as it stands. Only the slot index ties it to
		/// the message, so renaming it changes no wire layout.
		/// </summary>
		public double stroing_exp;// 寄存的经验
		/// <summary>
		/// reset leaves this at 0, which is neither of the two values the existing comment lists.
		/// </summary>
		public int receive_state;// 领取状态 1 领取 2 非领取
		public Proto50400401()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 6;
			field.double_value = 0;
			this.stroing_exp = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.receive_state = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400401>("Proto50400401", this);
		}
		/// <summary>
		/// Two value copies and no references, so later changes to the public fields do not reach
		/// the slots until Serialize runs again.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].double_value = this.stroing_exp;
			m_field_list[1].int32_value = this.receive_state;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.stroing_exp = field.double_value;
			field = m_field_list[1];
			this.receive_state = field.int32_value;
		}
	}
	/// <summary>
	/// A one-slot message: part travels in slot 0 as type code 1.
	/// </summary>
	public class Proto11402511 : ProtoMessage, IDisposable, IObjectInPool//替身天赋天赋界面
	{
		public int part;//部位
		public Proto11402511()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11402511>("Proto11402511", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
		}
	}
	/// <summary>
	/// Same part in slot 0 as Proto11402511, plus cur_lvl in slot 1. The two classes share a number
	/// suffix but keep separate pool keys and slot counts.
	/// </summary>
	public class Proto51402511 : ProtoMessage, IDisposable, IObjectInPool//替身天赋天赋界面
	{
		public int part;//部位
		public int cur_lvl;//当前等级
		public Proto51402511()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_lvl = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51402511>("Proto51402511", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			m_field_list[1].int32_value = this.cur_lvl;
			serialize_stream(stream);
		}
		/// <summary>
		/// With only int slots there are no lists to move out, so Deserialize is just reset,
		/// unserialize_stream and two copies.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
			field = m_field_list[1];
			this.cur_lvl = field.int32_value;
		}
	}
	/// <summary>
	/// Two int slots: part in slot 0 and ser_type in slot 1. Swapping the index lines in Serialize
	/// or Deserialize would swap the two values on the wire.
	/// </summary>
	public class Proto11400914 : ProtoMessage, IDisposable, IObjectInPool//替身装备界面
	{
		public int part;//部位
		public int ser_type;//替身类型
		public Proto11400914()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ser_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400914>("Proto11400914", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			m_field_list[1].int32_value = this.ser_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
			field = m_field_list[1];
			this.ser_type = field.int32_value;
		}
	}
	/// <summary>
	/// Extends the layout of Proto11400914 with cur_lvl in slot 2, so part and ser_type keep the
	/// same slot positions in both classes.
	/// </summary>
	public class Proto51400914 : ProtoMessage, IDisposable, IObjectInPool//替身装备界面
	{
		public int part;//部位
		public int ser_type;//替身类型
		public int cur_lvl;//当前等级
		public Proto51400914()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ser_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_lvl = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400914>("Proto51400914", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			m_field_list[1].int32_value = this.ser_type;
			m_field_list[2].int32_value = this.cur_lvl;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
			field = m_field_list[1];
			this.ser_type = field.int32_value;
			field = m_field_list[2];
			this.cur_lvl = field.int32_value;
		}
	}
	/// <summary>
	/// One int slot, laid out exactly like Proto11402511 but pooled under its own class-name key.
	/// </summary>
	public class Proto11403710 : ProtoMessage, IDisposable, IObjectInPool//替身共鸣界面
	{
		public int part;//部位
		public Proto11403710()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403710>("Proto11403710", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
		}
	}
	/// <summary>
	/// part in slot 0 and cur_lvl in slot 1, the same layout as Proto51402511 and Proto51403510.
	/// </summary>
	public class Proto51403710 : ProtoMessage, IDisposable, IObjectInPool//替身共鸣界面
	{
		public int part;//部位
		public int cur_lvl;//等级编号
		public Proto51403710()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_lvl = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403710>("Proto51403710", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			m_field_list[1].int32_value = this.cur_lvl;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
			field = m_field_list[1];
			this.cur_lvl = field.int32_value;
		}
	}
	/// <summary>
	/// Single part slot at index 0; reset and Deserialize each touch only that slot.
	/// </summary>
	public class Proto11403510 : ProtoMessage, IDisposable, IObjectInPool//替身锻造界面
	{
		public int part;//部位
		public Proto11403510()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403510>("Proto11403510", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
		}
	}
	/// <summary>
	/// Two int slots; cur_lvl is copied out of slot 1 after part.
	/// </summary>
	public class Proto51403510 : ProtoMessage, IDisposable, IObjectInPool//替身锻造界面
	{
		public int part;//部位
		public int cur_lvl;//锻造等级编号
		public Proto51403510()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.part = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_lvl = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403510>("Proto51403510", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			m_field_list[1].int32_value = this.cur_lvl;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.part = field.int32_value;
			field = m_field_list[1];
			this.cur_lvl = field.int32_value;
		}
	}
	/// <summary>
	/// A single int result in slot 0. After reset, or a read that leaves the slot at its reset
	/// value, ret is 0.
	/// </summary>
	public class Proto51405103 : ProtoMessage, IDisposable, IObjectInPool// 打开培养暴击界面
	{
		public int ret;// 结果
		public Proto51405103()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.ret = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405103>("Proto51405103", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.ret;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.ret = field.int32_value;
		}
	}
	/// <summary>
	/// panacea_id in slot 0 and use_num in slot 1, both ints; neither value is range-checked here.
	/// </summary>
	public class Proto11405104 : ProtoMessage, IDisposable, IObjectInPool//点击长生灵药
	{
		public int panacea_id;//灵药id
		public int use_num;//使用次数
		public Proto11405104()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.panacea_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.use_num = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405104>("Proto11405104", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.panacea_id;
			m_field_list[1].int32_value = this.use_num;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.panacea_id = field.int32_value;
			field = m_field_list[1];
			this.use_num = field.int32_value;
		}
	}
	/// <summary>
	/// Eleven slots. The layout puts the six scalars in slots 0 to 5 (wing_shape in 2, wing_name in
	/// 3), the first three lists in 6 to 8, is_wear in 9 and equip in 10. That does not follow
	/// declaration order. A new field needs the next free index in reset, Serialize and
	/// Deserialize, plus a matching rise in m_field_size.
	/// </summary>
	public class Proto51404201 : ProtoMessage, IDisposable, IObjectInPool//替身翅膀信息
	{
		public int evolution_lvl;//进化等级(当前形态的等级)
		public int evolution_exp;//进化经验
		public List<ProtoAttr> total_prop_list = new List<ProtoAttr> ();//属性
		public int wing_shape;//翅膀形态
		public string wing_name = "";//翅膀名字
		public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill> ();//技能
		public int force;//战力
		public int is_max_lvl;//是否到达最高级
		public List<ProtoPairObj> use_soul = new List<ProtoPairObj> ();//进化消耗的替身等级
		public int is_wear;//是否穿
		public List<ProtoShapeEquip> equip = new List<ProtoShapeEquip> ();//翅膀装备
		public Proto51404201()
		{
			m_field_size = 11;
			init_fields();
			reset();
		}
		/// <summary>
		/// The four list slots (6, 7, 8 and 10) each get the same treatment: dispose and clear the
		/// public list, then attach it to an empty slot or clear the list the slot already holds.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.evolution_lvl = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.evolution_exp = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.wing_shape = 0;
			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			this.wing_name = "";
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.force = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_max_lvl = 0;
			field = m_field_list[6];
			field.field_type = 108;
			field.field_type_name = "ProtoAttr";
			// Elements of every list are Disposed here, so ProtoAttr, ProtoServantSkill,
			// ProtoPairObj and ProtoShapeEquip objects taken from a previous read must not be used
			// after this message is reset or read again.
			if(total_prop_list != null && total_prop_list.Count > 0)
			{
				for (int i = 0; i < total_prop_list.Count; ++i)
				{
					total_prop_list[i].Dispose();
				}
				total_prop_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = total_prop_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[7];
			field.field_type = 108;
			field.field_type_name = "ProtoServantSkill";
			if(skill_list != null && skill_list.Count > 0)
			{
				for (int i = 0; i < skill_list.Count; ++i)
				{
					skill_list[i].Dispose();
				}
				skill_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = skill_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[8];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if(use_soul != null && use_soul.Count > 0)
			{
				for (int i = 0; i < use_soul.Count; ++i)
				{
					use_soul[i].Dispose();
				}
				use_soul.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = use_soul;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_wear = 0;
			field = m_field_list[10];
			field.field_type = 108;
			field.field_type_name = "ProtoShapeEquip";
			if(equip != null && equip.Count > 0)
			{
				for (int i = 0; i < equip.Count; ++i)
				{
					equip[i].Dispose();
				}
				equip.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = equip;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404201>("Proto51404201", this);
		}
		/// <summary>
		/// The Serialize assignments must use the same indexes as reset and Deserialize. For
		/// example, writing wing_name into slot 2 would put a string into a slot that reset typed
		/// as code 1.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.evolution_lvl;
			m_field_list[1].int32_value = this.evolution_exp;
			m_field_list[2].int32_value = this.wing_shape;
			m_field_list[3].string_value = this.wing_name;
			m_field_list[4].int32_value = this.force;
			m_field_list[5].int32_value = this.is_max_lvl;
			m_field_list[6].object_value = total_prop_list;
			m_field_list[7].object_value = skill_list;
			m_field_list[8].object_value = use_soul;
			m_field_list[9].int32_value = this.is_wear;
			m_field_list[10].object_value = equip;
			serialize_stream(stream);
		}
		/// <summary>
		/// Copies follow slot order: six scalars, three lists, is_wear, then equip. Each list slot
		/// is emptied into its public list and then nulled, so the next reset reattaches the public
		/// list.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			this.evolution_lvl = field.int32_value;
			field = m_field_list[1];
			this.evolution_exp = field.int32_value;
			field = m_field_list[2];
			this.wing_shape = field.int32_value;
			field = m_field_list[3];
			this.wing_name = field.string_value;
			field = m_field_list[4];
			this.force = field.int32_value;
			field = m_field_list[5];
			this.is_max_lvl = field.int32_value;
			field = m_field_list[6];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					// Items that are not ProtoAttr become null entries because of the as cast; the
					// other three list loops below behave the same way for their element types.
					total_prop_list.Add(l[i] as ProtoAttr);
				}
				l.Clear();
			}
			field = m_field_list[7];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					skill_list.Add(l[i] as ProtoServantSkill);
				}
				l.Clear();
			}
			field = m_field_list[8];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					use_soul.Add(l[i] as ProtoPairObj);
				}
				l.Clear();
			}
			field = m_field_list[9];
			this.is_wear = field.int32_value;
			field = m_field_list[10];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					equip.Add(l[i] as ProtoShapeEquip);
				}
				l.Clear();
			}
		}
	}
	/// <summary>
	/// One int slot holding cost_type; reset sets it to 0.
	/// </summary>
	public class Proto11404202 : ProtoMessage, IDisposable, IObjectInPool//替身翅膀消耗物品界面
	{
		public int cost_type;//是否是替身替换
		public Proto11404202()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.cost_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404202>("Proto11404202", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.cost_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.cost_type = field.int32_value;
		}
	}
	/// <summary>
	/// One int slot. The existing comment gives 1 for is_evolution, and reset sets it to 0.
	/// </summary>
	public class Proto51404202 : ProtoMessage, IDisposable, IObjectInPool//替身翅膀消耗物品界面
	{
		public int is_evolution;//是否可进化1是
		public Proto51404202()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_evolution = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404202>("Proto51404202", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_evolution;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.is_evolution = field.int32_value;
		}
	}
	/// <summary>
	/// One list slot at index 0, whose element type name is given as ProtoServnatIllusion exactly
	/// as spelled, plus cur_ill_id in slot 1.
	/// </summary>
	public class Proto51404203 : ProtoMessage, IDisposable, IObjectInPool//替身翅膀幻化
	{
		public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion> ();//幻化列表
		public int cur_ill_id;//当前激活的幻化id
		public Proto51404203()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// The illusion list gets the same dispose, clear and re-attach handling as the other list
		/// slots; cur_ill_id returns to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoServnatIllusion";
			if(illusion_list != null && illusion_list.Count > 0)
			{
				for (int i = 0; i < illusion_list.Count; ++i)
				{
					illusion_list[i].Dispose();
				}
				illusion_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = illusion_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_ill_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404203>("Proto51404203", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = illusion_list;
			m_field_list[1].int32_value = this.cur_ill_id;
			serialize_stream(stream);
		}
		/// <summary>
		/// After the move-out, illusion_list holds the slot's elements and slot 0 is null until the
		/// next reset puts illusion_list back into it.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for(int i = 0; i < l.Count; ++i)
				{
					illusion_list.Add(l[i] as ProtoServnatIllusion);
				}
				l.Clear();
			}
			field = m_field_list[1];
			this.cur_ill_id = field.int32_value;
		}
	}
	/// <summary>
	/// One int slot carrying ill_id.
	/// </summary>
	public class Proto11404204 : ProtoMessage, IDisposable, IObjectInPool//替身翅膀幻化
	{
		public int ill_id;//幻化的id
		public Proto11404204()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.ill_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404204>("Proto11404204", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.ill_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.ill_id = field.int32_value;
		}
	}
	/// <summary>
	/// is_activa in slot 0 and ill_id in slot 1, both plain ints that reset sets to 0.
	/// </summary>
	public class Proto51404204 : ProtoMessage, IDisposable, IObjectInPool//替身翅膀幻化
	{
		public int is_activa;//是否激活，现在写死
		public int ill_id;//幻化的id
		public Proto51404204()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_activa = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ill_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404204>("Proto51404204", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_activa;
			m_field_list[1].int32_value = this.ill_id;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset, then unserialize_stream, then the two int slots are copied out in index order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.is_activa = field.int32_value;
			field = m_field_list[1];
			this.ill_id = field.int32_value;
		}
	}
}
