/*
 * Holds a reward entry as 31 fields. Each public member is mirrored in a slot of the inherited
 * m_field_list, and serialize_stream and unserialize_stream work on those slots. reset empties
 * every slot and member and disposes child messages. Serialize copies the members into the slots
 * and then writes. Deserialize resets, reads into the slots, moves the decoded values into the
 * members and then nulls the object slots. A slot's index is fixed by the member's position, so
 * each member must use the same index in reset, Serialize and Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

public class PRewardItem:ProtoMessage,System.IDisposable, IObjectInPool
{
	/// <summary>
	/// Members map to m_field_list slots in declaration order: content is slot 0, reward_id is slot
	/// 1, and so on through double_cont at slot 30.
	/// </summary>
	public string content = "";
	public int reward_id;
	/// <summary>
	/// This message owns the element messages in this list and in the other object lists, so reset
	/// calls Dispose on each element before clearing the list.
	/// </summary>
	public List<ProtoItem> reward_set = new List<ProtoItem>();
	public int draw_flag;
	public int index;
	/// <summary>
	/// Deserialize does not refill the long lists cond, brocast_item and spec_effect_item, or the
	/// double list double_cont. Instead it points the member at the list object taken out of its
	/// slot.
	/// </summary>
	public List<long> cond = new List<long>();
	public int arrive;
	public int drawed;
	public List<ProtoPairLongString> role_id_name = new List<ProtoPairLongString>();
	public int brocast;
	public int times;
	public List<ProtoPairLong> sub_map = new List<ProtoPairLong>();
	public List<ProtoPairLong> recharge_map = new List<ProtoPairLong>();
	public int must_reset;
	public List<ProtoItem> cost_item = new List<ProtoItem>();
	public List<ProtoItem> pre_item = new List<ProtoItem>();
	public int exchange_type;
	public string exchange_item_name = "";
	public int cash_coupon;
	public long sub_value;
	public List<long> brocast_item = new List<long>();
	public List<long> spec_effect_item = new List<long>();
	public string title = "";
	/// <summary>
	/// The field initializer creates this through ProtoFactory before the constructor body runs.
	/// The constructor's reset therefore finds it non-null and resets it instead of creating
	/// another one.
	/// </summary>
	public PActLuckyDrawRewardItem lucky_draw_rewards = (PActLuckyDrawRewardItem)ProtoFactory.Instance().create_instance("PActLuckyDrawRewardItem");
	public List<ProtoItem> pre_baodi_reward = new List<ProtoItem>();
	public List<ProtoItem> world_baodi_reward = new List<ProtoItem>();
	public List<ProtoPairObj> baodi_amount_map = new List<ProtoPairObj>();
	public int choose_amount;
	public long arrive_tick;
	public List<ProtoThreeObj> more_data_map = new List<ProtoThreeObj>();
	public List<double> double_cont = new List<double>();

	public PRewardItem()
	{
		// Set before init_fields, and equal to the number of slots used below (indexes 0 to 30).
		// Adding a field means raising this number and adding a matching slot in reset, Serialize
		// and Deserialize.
		m_field_size = 31;
		init_fields();
		// Runs in the constructor so that every slot has its type code and default value, and
		// every list slot is tied to its member list, before the first Serialize.
		reset();
	} 

	/// <summary>
	/// Clears the message for reuse. Scalars and strings go to 0 and "" in both slot and member.
	/// Object lists have their elements disposed and are then cleared. The nested
	/// lucky_draw_rewards is reset in place, or recreated from the factory if it is null.
	/// </summary>
	public void reset()
	{
		// Each slot's field_type is written again on every reset together with its value. The
		// codes used here pair 7 with string_value, 1 with int32_value and 2 with int64_value.
		ProtoField tmp = m_field_list[0];
		tmp.field_type = 7;
		tmp.string_value = "";
		content = "";

		tmp = m_field_list[1];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		reward_id = 0;

		tmp = m_field_list[2];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoItem";
		// Each element is handed to Dispose before the list is cleared. With an empty or null list
		// the loop is skipped.
		if (reward_set != null && reward_set.Count > 0) {
			for (int i=0;  i < reward_set.Count; i++) {
				reward_set[i].Dispose ();
			}
			reward_set.Clear ();
		}
		// If the slot holds nothing, as after Deserialize nulls it, the slot is pointed at the
		// member list. Otherwise the list already in the slot is emptied and kept.
		if (tmp.object_value == null) {
			tmp.object_value = reward_set;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[3];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		draw_flag = 0;

		tmp = m_field_list[4];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		index = 0;

		tmp = m_field_list[5];
		tmp.field_type = 102;
		// cond is cleared without a null check, so it must refer to a list whenever reset runs.
		// The same holds for brocast_item, spec_effect_item and double_cont further down.
		cond.Clear();
		if (tmp.object_value == null) {
			tmp.object_value = cond;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[6];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		arrive = 0;

		tmp = m_field_list[7];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		drawed = 0;

		tmp = m_field_list[8];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoPairLongString";
		if (role_id_name != null && role_id_name.Count > 0) {
			for (int i=0;  i < role_id_name.Count; i++) {
				role_id_name[i].Dispose ();
			}
			role_id_name.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = role_id_name;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[9];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		brocast = 0;

		tmp = m_field_list[10];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		times = 0;

		tmp = m_field_list[11];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoPairLong";
		if (sub_map != null && sub_map.Count > 0) {
			for (int i=0;  i < sub_map.Count; i++) {
				sub_map[i].Dispose ();
			}
			sub_map.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = sub_map;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[12];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoPairLong";
		if (recharge_map != null && recharge_map.Count > 0) {
			for (int i=0;  i < recharge_map.Count; i++) {
				recharge_map[i].Dispose ();
			}
			recharge_map.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = recharge_map;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[13];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		must_reset = 0;

		tmp = m_field_list[14];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoItem";
		if (cost_item != null && cost_item.Count > 0) {
			for (int i=0;  i < cost_item.Count; i++) {
				cost_item[i].Dispose ();
			}
			cost_item.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = cost_item;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[15];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoItem";
		if (pre_item != null && pre_item.Count > 0) {
			for (int i=0;  i < pre_item.Count; i++) {
				pre_item[i].Dispose ();
			}
			pre_item.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = pre_item;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[16];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		exchange_type = 0;

		tmp = m_field_list[17];
		tmp.field_type = 7;
		tmp.string_value = "";
		exchange_item_name = "";

		tmp = m_field_list[18];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		cash_coupon = 0;

		tmp = m_field_list[19];
		tmp.field_type = 2;
		tmp.int64_value = 0;
		sub_value = 0;

		tmp = m_field_list[20];
		tmp.field_type = 102;
		brocast_item.Clear();
		if (tmp.object_value == null) {
			tmp.object_value = brocast_item;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[21];
		tmp.field_type = 102;
		spec_effect_item.Clear();
		if (tmp.object_value == null) {
			tmp.object_value = spec_effect_item;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[22];
		tmp.field_type = 7;
		tmp.string_value = "";
		title = "";

		tmp = m_field_list[23];
		tmp.field_type = 8;
		tmp.field_type_name = "PActLuckyDrawRewardItem";
		// The nested message is kept and reset rather than replaced, and a fresh instance is
		// fetched from the factory only when the member is null. Either way the slot is repointed
		// to the current instance.
		if (lucky_draw_rewards != null) {
			lucky_draw_rewards.reset ();
		} else {
			lucky_draw_rewards = (PActLuckyDrawRewardItem)ProtoFactory.Instance().create_instance("PActLuckyDrawRewardItem");
		}
		tmp.object_value = lucky_draw_rewards;

		tmp = m_field_list[24];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoItem";
		if (pre_baodi_reward != null && pre_baodi_reward.Count > 0) {
			for (int i=0;  i < pre_baodi_reward.Count; i++) {
				pre_baodi_reward[i].Dispose ();
			}
			pre_baodi_reward.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = pre_baodi_reward;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[25];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoItem";
		if (world_baodi_reward != null && world_baodi_reward.Count > 0) {
			for (int i=0;  i < world_baodi_reward.Count; i++) {
				world_baodi_reward[i].Dispose ();
			}
			world_baodi_reward.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = world_baodi_reward;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[26];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoPairObj";
		if (baodi_amount_map != null && baodi_amount_map.Count > 0) {
			for (int i=0;  i < baodi_amount_map.Count; i++) {
				baodi_amount_map[i].Dispose ();
			}
			baodi_amount_map.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = baodi_amount_map;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[27];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		choose_amount = 0;

		tmp = m_field_list[28];
		tmp.field_type = 2;
		tmp.int64_value = 0;
		arrive_tick = 0;

		tmp = m_field_list[29];
		tmp.field_type = 108;
		tmp.field_type_name = "ProtoThreeObj";
		if (more_data_map != null && more_data_map.Count > 0) {
			for (int i=0;  i < more_data_map.Count; i++) {
				more_data_map[i].Dispose ();
			}
			more_data_map.Clear ();
		}
		if (tmp.object_value == null) {
			tmp.object_value = more_data_map;
		} else {
			((IList)tmp.object_value).Clear();
		}

		tmp = m_field_list[30];
		tmp.field_type = 106;
		double_cont.Clear();
		if (tmp.object_value == null) {
			tmp.object_value = double_cont;
		} else {
			((IList)tmp.object_value).Clear();
		}

	} 
	/// <summary>
	/// Frees nothing itself. The instance is handed to ProtoFactory.recycle_instance under the name
	/// "PRewardItem". reset uses this same call on child messages through their Dispose.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<PRewardItem>("PRewardItem", this);
	}

	/// <summary>
	/// Copies every member into its slot by index, assigning list and nested-message references
	/// rather than copies. serialize_stream then writes the slots to the stream.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].string_value = content;
		m_field_list [1].int32_value = reward_id;
		// Reassigning the list reference restores the link between slot and member even after
		// Deserialize has left this slot null.
		m_field_list [2].object_value = reward_set;
		m_field_list [3].int32_value = draw_flag;
		m_field_list [4].int32_value = index;
		m_field_list [5].object_value = cond;
		m_field_list [6].int32_value = arrive;
		m_field_list [7].int32_value = drawed;
		m_field_list [8].object_value = role_id_name;
		m_field_list [9].int32_value = brocast;
		m_field_list [10].int32_value = times;
		m_field_list [11].object_value = sub_map;
		m_field_list [12].object_value = recharge_map;
		m_field_list [13].int32_value = must_reset;
		m_field_list [14].object_value = cost_item;
		m_field_list [15].object_value = pre_item;
		m_field_list [16].int32_value = exchange_type;
		m_field_list [17].string_value = exchange_item_name;
		m_field_list [18].int32_value = cash_coupon;
		m_field_list [19].int64_value = sub_value;
		m_field_list [20].object_value = brocast_item;
		m_field_list [21].object_value = spec_effect_item;
		m_field_list [22].string_value = title;
		m_field_list [23].object_value = lucky_draw_rewards;
		m_field_list [24].object_value = pre_baodi_reward;
		m_field_list [25].object_value = world_baodi_reward;
		m_field_list [26].object_value = baodi_amount_map;
		m_field_list [27].int32_value = choose_amount;
		m_field_list [28].int64_value = arrive_tick;
		m_field_list [29].object_value = more_data_map;
		m_field_list [30].object_value = double_cont;
		serialize_stream (stream);
	}

	/// <summary>
	/// The order matters. reset first empties the members and ties up the slots, unserialize_stream
	/// then fills the slots, and only after that are the values copied out.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField tmp = null;
		IList list = null;

		tmp = m_field_list[0];
		content = tmp.string_value;

		tmp = m_field_list[1];
		reward_id = tmp.int32_value;

		tmp = m_field_list[2];
		// Object lists are drained. Each decoded element is appended to the member list that reset
		// emptied, the slot list is cleared, and the slot is set to null so it no longer shares
		// the elements. Example: a slot list of 3 ProtoItem leaves reward_set with Count 3 and the
		// slot null.
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				reward_set.Add((ProtoItem)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[3];
		draw_flag = tmp.int32_value;

		tmp = m_field_list[4];
		index = tmp.int32_value;

		tmp = m_field_list[5];
		// Here the member takes over the decoded list itself instead of copying its elements. The
		// slot is nulled, so the next reset points the slot back at this list.
		cond = (List<long>)tmp.object_value;
		tmp.object_value = null;

		tmp = m_field_list[6];
		arrive = tmp.int32_value;

		tmp = m_field_list[7];
		drawed = tmp.int32_value;

		tmp = m_field_list[8];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				role_id_name.Add((ProtoPairLongString)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[9];
		brocast = tmp.int32_value;

		tmp = m_field_list[10];
		times = tmp.int32_value;

		tmp = m_field_list[11];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				sub_map.Add((ProtoPairLong)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[12];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				recharge_map.Add((ProtoPairLong)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[13];
		must_reset = tmp.int32_value;

		tmp = m_field_list[14];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				cost_item.Add((ProtoItem)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[15];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				pre_item.Add((ProtoItem)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[16];
		exchange_type = tmp.int32_value;

		tmp = m_field_list[17];
		exchange_item_name = tmp.string_value;

		tmp = m_field_list[18];
		cash_coupon = tmp.int32_value;

		tmp = m_field_list[19];
		sub_value = tmp.int64_value;

		tmp = m_field_list[20];
		brocast_item = (List<long>)tmp.object_value;
		tmp.object_value = null;

		tmp = m_field_list[21];
		spec_effect_item = (List<long>)tmp.object_value;
		tmp.object_value = null;

		tmp = m_field_list[22];
		title = tmp.string_value;

		tmp = m_field_list[23];
		// The current nested message goes to Dispose before the member is replaced by the instance
		// decoded into slot 23, and that slot is then nulled.
		if (lucky_draw_rewards != null) {
			lucky_draw_rewards.Dispose ();
		}
		lucky_draw_rewards = (PActLuckyDrawRewardItem)tmp.object_value;
		tmp.object_value = null;

		tmp = m_field_list[24];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				pre_baodi_reward.Add((ProtoItem)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[25];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				world_baodi_reward.Add((ProtoItem)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[26];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				baodi_amount_map.Add((ProtoPairObj)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[27];
		choose_amount = tmp.int32_value;

		tmp = m_field_list[28];
		arrive_tick = tmp.int64_value;

		tmp = m_field_list[29];
		list = (IList)tmp.object_value;
		tmp.object_value = null;
		if (list != null) {
			for (int i=0; i<list.Count; i++) {
				more_data_map.Add((ProtoThreeObj)list[i]);
			}
			list.Clear();
		}

		tmp = m_field_list[30];
		double_cont = (List<double>)tmp.object_value;
		tmp.object_value = null;
	} 
}

}
