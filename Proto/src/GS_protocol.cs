/*
 * Defines pooled message types that carry their data twice: in public fields and in a fixed array
 * of ProtoField slots. Each constructor sets the slot count, and reset then gives every slot a
 * type tag and a zero, empty or pooled default. Serialize copies the fields into the slots before
 * serialize_stream runs. Deserialize resets, lets unserialize_stream fill the slots, then moves
 * values, nested objects and list elements back into the fields, nulling the object slots it takes
 * from. Nested messages and list elements being replaced go back to ProtoFactory through Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Seven-slot message in which slot order differs from declaration order: slot 0 index, 1 item, 2
/// orig_price, 3 disc_price, 4 disc_flag, 5 cost_type, 6 info. Serialize and Deserialize agree on
/// these slot positions, not on the field order.
/// </summary>
public class ProtoDiscShopItmes : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///折扣商店道具编号
	/// </summary>
	public System.Int32 index;
	/// <summary>
    ///原价
	/// </summary>
	public System.Int32 orig_price;
	/// <summary>
    ///折扣价
	/// </summary>
	public System.Int32 disc_price;
	/// <summary>
    ///折扣
	/// </summary>
	public double disc_flag;
	/// <summary>
    ///cost普通货币
	/// </summary>
	public System.Int32 cost_type;
	/// <summary>
    ///item信息
	/// </summary>
	public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
	/// <summary>
    ///三争霸对象信息
	/// </summary>
	public ProtoThreeObj info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	public ProtoDiscShopItmes()
	{
		// The count of seven matches the highest slot reset reads, m_field_list[6], and reset runs
		// only after init_fields has been called.
		m_field_size = 7u;
		init_fields();
		reset();
	}

	/// <summary>
	/// Brings every slot and field back to its default, reusing the nested pooled objects where it
	/// can. The constructor calls it once, and Deserialize calls it before every read.
	/// </summary>
	public void reset()
	{
		ProtoField field = m_field_list[0];
		// Across this file the tag set on a slot matches the value member filled: 1u with
		// int32_value, 2u with int64_value, 6u with double_value, 7u with string_value, and 8u or
		// 108u with object_value plus a type name.
		field.field_type = 1u;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		field.field_type = 8u;
		field.field_type_name = "ProtoItem";
		// An existing item is reset in place so its pooled instance is reused. Only a null item
		// gets a new one from the factory, for example after a Deserialize whose slot held no
		// ProtoItem.
		if (this.item!=null)
		{
			this.item.reset();
		}
		else
		{
			this.item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		}
		// The slot and the field hold the same reference, so a default Serialize writes exactly
		// the object in item.
		field.object_value = this.item;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		orig_price = 0;
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		disc_price = 0;
		field = m_field_list[4];
		field.field_type = 6u;
		field.double_value = 0;
		disc_flag = 0;
		field = m_field_list[5];
		field.field_type = 1u;
		field.int32_value = 0;
		cost_type = 0;
		field = m_field_list[6];
		field.field_type = 8u;
		field.field_type_name = "ProtoThreeObj";
		// Same reuse rule as item: info is reset in place when present, and created from the
		// factory only when null.
		if (this.info!=null)
		{
			this.info.reset();
		}
		else
		{
			this.info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		field.object_value = this.info;
	}

	/// <summary>
	/// Hands this instance back to the ProtoFactory pool under its own type name instead of
	/// releasing anything.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoDiscShopItmes>("ProtoDiscShopItmes", this);
	}

	/// <summary>
	/// Copies the fields into their slots right before writing, so direct changes to the fields
	/// since the last call are picked up. The nested item and info are passed by reference, not
	/// copied.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		m_field_list[1].object_value = item;
		m_field_list[2].int32_value = orig_price;
		m_field_list[3].int32_value = disc_price;
		m_field_list[4].double_value = disc_flag;
		m_field_list[5].int32_value = cost_type;
		m_field_list[6].object_value = info;
		serialize_stream(stream);
	}

	/// <summary>
	/// reset runs first, so any slot that unserialize_stream does not set still holds reset's zero
	/// or default when it is copied back.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		index = field.int32_value;
		field = m_field_list[1];
		// The current item goes back to the pool before the field takes the slot's object. If the
		// slot holds null or another type, item becomes null and the next reset creates a new one.
		if (this.item!=null)
		{
			this.item.Dispose();
		}
		this.item = field.object_value as ProtoItem;
		// Nulling the slot leaves the decoded object referenced only by the field, until reset
		// stores it in the slot again.
		field.object_value = null;
		field = m_field_list[2];
		orig_price = field.int32_value;
		field = m_field_list[3];
		disc_price = field.int32_value;
		field = m_field_list[4];
		disc_flag = field.double_value;
		field = m_field_list[5];
		cost_type = field.int32_value;
		field = m_field_list[6];
		// info is swapped the same way: the old instance is disposed and the slot's ProtoThreeObj
		// is taken.
		if (this.info!=null)
		{
			this.info.Dispose();
		}
		this.info = field.object_value as ProtoThreeObj;
		field.object_value = null;
	}
}//end of class ProtoDiscShopItmes

/// <summary>
/// Seven-slot message: six int32 slots plus a ProtoItem list in slot 3. The list slot sits between
/// cur_cost in slot 2 and cur_amount in slot 4, although item_list is declared last.
/// </summary>
public class SuperExchangeReward : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///折扣商店道具编号
	/// </summary>
	public System.Int32 index;
	/// <summary>
    ///获取该道具所需的原价
	/// </summary>
	public System.Int32 prime_cost;
	/// <summary>
    ///实际获取改道具时所要花费
	/// </summary>
	public System.Int32 cur_cost;
	/// <summary>
    ///单次兑换的item数量
	/// </summary>
	public System.Int32 cur_amount;
	/// <summary>
    ///可兑换的上限
	/// </summary>
	public System.Int32 total_amount;
	/// <summary>
    ///用于对比vip等级，如果高于该等级不显示道具
	/// </summary>
	public System.Int32 vip_lvl;
	/// <summary>
    ///一次性可获取的item，如果装不够就不给
	/// </summary>
	public List<ProtoItem> item_list = new List<ProtoItem>();
	public SuperExchangeReward()
	{
		m_field_size = 7u;
		init_fields();
		reset();
	}

	/// <summary>
	/// Zeroes the six int32 slots and empties item_list, returning its elements to the pool.
	/// </summary>
	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		prime_cost = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		cur_cost = 0;
		field = m_field_list[3];
		// 108u is the tag this file gives list slots, and field_type_name names the list's element
		// class.
		field.field_type = 108u;
		field.field_type_name = "ProtoItem";
		// Elements are disposed before Clear so they return to the factory rather than being
		// dropped. With two items, for example, there are two Dispose calls and Count ends at 0.
		if (this.item_list!=null && this.item_list.Count>0)
		{
			for (int i = 0; i < this.item_list.Count; i++)
			{
				this.item_list[i].Dispose();
			}
			this.item_list.Clear();
		}
		// A slot nulled by an earlier Deserialize is pointed back at item_list. Otherwise the list
		// already in the slot is cleared, which after a Serialize is item_list itself.
		if (field.object_value == null)
		{
			field.object_value = this.item_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[4];
		field.field_type = 1u;
		field.int32_value = 0;
		cur_amount = 0;
		field = m_field_list[5];
		field.field_type = 1u;
		field.int32_value = 0;
		total_amount = 0;
		field = m_field_list[6];
		field.field_type = 1u;
		field.int32_value = 0;
		vip_lvl = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<SuperExchangeReward>("SuperExchangeReward", this);
	}

	/// <summary>
	/// Slot 3 receives the live item_list, so the elements written are whatever the list holds at
	/// this moment.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		m_field_list[1].int32_value = prime_cost;
		m_field_list[2].int32_value = cur_cost;
		m_field_list[3].object_value = item_list;
		m_field_list[4].int32_value = cur_amount;
		m_field_list[5].int32_value = total_amount;
		m_field_list[6].int32_value = vip_lvl;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		index = field.int32_value;
		field = m_field_list[1];
		prime_cost = field.int32_value;
		field = m_field_list[2];
		cur_cost = field.int32_value;
		field = m_field_list[3];
		// The decoded list is taken out of slot 3 and the slot is nulled, so the next reset links
		// item_list to it again.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		// When no list arrives, item_list stays empty because reset already cleared it. Each entry
		// is cast with as, so an entry that is not a ProtoItem is added as null.
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				this.item_list.Add(proto_array_ilist[i] as ProtoItem);
			}
			// The decoded list is emptied once its elements are copied, leaving item_list as their
			// only holder.
			proto_array_ilist.Clear();
		}
		field = m_field_list[4];
		cur_amount = field.int32_value;
		field = m_field_list[5];
		total_amount = field.int32_value;
		field = m_field_list[6];
		vip_lvl = field.int32_value;
	}
}//end of class SuperExchangeReward

/// <summary>
/// Six-slot message: index and cost_item in slots 0 and 1, a ProtoItem list in slot 2, then
/// cur_amount, cond_amount and state in slots 3 to 5.
/// </summary>
public class SuperReturnReward : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///折扣商店道具编号
	/// </summary>
	public System.Int32 index;
	/// <summary>
    ///兑换需要的item_type
	/// </summary>
	public System.Int32 cost_item;
	/// <summary>
    ///可获取的道具list
	/// </summary>
	public List<ProtoItem> item_list = new List<ProtoItem>();
	/// <summary>
    ///已兑换的数量
	/// </summary>
	public System.Int32 cur_amount;
	/// <summary>
    ///每次兑换需要消耗的物品的数量
	/// </summary>
	public System.Int32 cond_amount;
	/// <summary>
    ///兑换按钮状态
	/// </summary>
	public System.Int32 state;
	public SuperReturnReward()
	{
		m_field_size = 6u;
		init_fields();
		reset();
	}

	/// <summary>
	/// Zeroes the five int32 slots and empties item_list, returning its elements to the pool.
	/// </summary>
	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		cost_item = 0;
		field = m_field_list[2];
		field.field_type = 108u;
		field.field_type_name = "ProtoItem";
		// Each element is disposed before the list is cleared, so a reset never leaves pooled
		// items unreturned.
		if (this.item_list!=null && this.item_list.Count>0)
		{
			for (int i = 0; i < this.item_list.Count; i++)
			{
				this.item_list[i].Dispose();
			}
			this.item_list.Clear();
		}
		// If the slot is null it gets item_list again; otherwise the list it holds is cleared.
		if (field.object_value == null)
		{
			field.object_value = this.item_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		cur_amount = 0;
		field = m_field_list[4];
		field.field_type = 1u;
		field.int32_value = 0;
		cond_amount = 0;
		field = m_field_list[5];
		field.field_type = 1u;
		field.int32_value = 0;
		state = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<SuperReturnReward>("SuperReturnReward", this);
	}

	/// <summary>
	/// The live item_list goes into slot 2 by reference before serialize_stream writes it.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		m_field_list[1].int32_value = cost_item;
		m_field_list[2].object_value = item_list;
		m_field_list[3].int32_value = cur_amount;
		m_field_list[4].int32_value = cond_amount;
		m_field_list[5].int32_value = state;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		index = field.int32_value;
		field = m_field_list[1];
		cost_item = field.int32_value;
		field = m_field_list[2];
		// The decoded list is detached from slot 2 before its entries are copied into item_list.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				this.item_list.Add(proto_array_ilist[i] as ProtoItem);
			}
			// Clearing the decoded list after the copy leaves item_list as the only owner of the
			// decoded items.
			proto_array_ilist.Clear();
		}
		field = m_field_list[3];
		cur_amount = field.int32_value;
		field = m_field_list[4];
		cond_amount = field.int32_value;
		field = m_field_list[5];
		state = field.int32_value;
	}
}//end of class SuperReturnReward

/// <summary>
/// Four-slot message: lvl, draw_time, the ProtoItem list named item in slot 2, and state in slot 3.
/// </summary>
public class ActRechargeRewardWhole : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///radio阵营，id为升级所需N点
	/// </summary>
	public System.Int32 lvl;
	/// <summary>
    ///最大领取次数
	/// </summary>
	public System.Int32 draw_time;
	/// <summary>
    ///奖励物品信息
	/// </summary>
	public List<ProtoItem> item = new List<ProtoItem>();
	/// <summary>
    ///state领取状态，0不可领取、1可领取、2已领取、3可领取和已领取
	/// </summary>
	public System.Int32 state;
	public ActRechargeRewardWhole()
	{
		m_field_size = 4u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		lvl = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		draw_time = 0;
		field = m_field_list[2];
		field.field_type = 108u;
		field.field_type_name = "ProtoItem";
		// The list named item is emptied element by element through Dispose, then cleared.
		if (this.item!=null && this.item.Count>0)
		{
			for (int i = 0; i < this.item.Count; i++)
			{
				this.item[i].Dispose();
			}
			this.item.Clear();
		}
		// A slot nulled by Deserialize is relinked to item; otherwise the list it holds is
		// cleared.
		if (field.object_value == null)
		{
			field.object_value = this.item;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		state = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ActRechargeRewardWhole>("ActRechargeRewardWhole", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = lvl;
		m_field_list[1].int32_value = draw_time;
		// Slot 2 gets the live item list, so elements added after this call are not in this write.
		m_field_list[2].object_value = item;
		m_field_list[3].int32_value = state;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		lvl = field.int32_value;
		field = m_field_list[1];
		draw_time = field.int32_value;
		field = m_field_list[2];
		// The decoded list is taken from slot 2 and the slot is nulled, ready for reset to relink
		// item.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				this.item.Add(proto_array_ilist[i] as ProtoItem);
			}
			// The entries now live only in item; an entry of another type was added as null by the
			// cast.
			proto_array_ilist.Clear();
		}
		field = m_field_list[3];
		state = field.int32_value;
	}
}//end of class ActRechargeRewardWhole

/// <summary>
/// Mixes a string slot for role_name, a 64-bit role_id slot, an int32 draw_times slot and a
/// ProtoItem list in slot 3.
/// </summary>
public class PActRechargeDrawRecord : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///玩家名
	/// </summary>
	public string role_name = "";
	/// <summary>
    ///玩家角色id
	/// </summary>
	public System.Int64 role_id;
	/// <summary>
    ///玩家领取次数
	/// </summary>
	public System.Int32 draw_times;
	/// <summary>
    ///领取奖励id
	/// </summary>
	public List<ProtoItem> proto_item = new List<ProtoItem>();
	public PActRechargeDrawRecord()
	{
		m_field_size = 4u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		// Both the string slot and role_name default to an empty string, not null.
		field.field_type = 7u;
		field.string_value = "";
		role_name = "";
		field = m_field_list[1];
		// Tag 2u pairs with int64_value here, matching the Int64 role_id.
		field.field_type = 2u;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		draw_times = 0;
		field = m_field_list[3];
		field.field_type = 108u;
		field.field_type_name = "ProtoItem";
		// Each pooled element in proto_item is disposed, then the list is cleared.
		if (this.proto_item!=null && this.proto_item.Count>0)
		{
			for (int i = 0; i < this.proto_item.Count; i++)
			{
				this.proto_item[i].Dispose();
			}
			this.proto_item.Clear();
		}
		// A nulled slot is linked back to proto_item; otherwise the list it holds is cleared.
		if (field.object_value == null)
		{
			field.object_value = this.proto_item;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<PActRechargeDrawRecord>("PActRechargeDrawRecord", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Every slot is refreshed from its field, including role_name, before serialize_stream
		// runs.
		m_field_list[0].string_value = role_name;
		m_field_list[1].int64_value = role_id;
		m_field_list[2].int32_value = draw_times;
		m_field_list[3].object_value = proto_item;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		// role_name takes slot 0's string as is; a slot the stream left untouched still holds
		// reset's empty string.
		role_name = field.string_value;
		field = m_field_list[1];
		role_id = field.int64_value;
		field = m_field_list[2];
		draw_times = field.int32_value;
		field = m_field_list[3];
		// The list is moved out of slot 3, which is nulled so the next reset relinks proto_item.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				this.proto_item.Add(proto_array_ilist[i] as ProtoItem);
			}
			// The emptied decoded list no longer references the items now held by proto_item.
			proto_array_ilist.Clear();
		}
	}
}//end of class PActRechargeDrawRecord

/// <summary>
/// Two-slot message pairing an int32 icon with a list of ProtoIconInfo, the five-slot type defined
/// next.
/// </summary>
public class ProtoActIcon : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///运营活动icon
	/// </summary>
	public System.Int32 icon;
	/// <summary>
    ///一级标签对应活动icon
	/// </summary>
	public List<ProtoIconInfo> sub_icon = new List<ProtoIconInfo>();
	public ProtoActIcon()
	{
		m_field_size = 2u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		icon = 0;
		field = m_field_list[1];
		field.field_type = 108u;
		// The element name is ProtoIconInfo, matching the cast used when Deserialize copies the
		// list.
		field.field_type_name = "ProtoIconInfo";
		// Each ProtoIconInfo in sub_icon is returned to the pool before the list is cleared.
		if (this.sub_icon!=null && this.sub_icon.Count>0)
		{
			for (int i = 0; i < this.sub_icon.Count; i++)
			{
				this.sub_icon[i].Dispose();
			}
			this.sub_icon.Clear();
		}
		// Relinks a nulled slot to sub_icon, or clears whatever list the slot holds.
		if (field.object_value == null)
		{
			field.object_value = this.sub_icon;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoActIcon>("ProtoActIcon", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = icon;
		// sub_icon is stored in slot 1 by reference, so its current elements are what gets
		// written.
		m_field_list[1].object_value = sub_icon;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		icon = field.int32_value;
		field = m_field_list[1];
		// The decoded list is detached from slot 1 before its entries are moved into sub_icon.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				// The cast turns an entry that is not a ProtoIconInfo into a null element.
				this.sub_icon.Add(proto_array_ilist[i] as ProtoIconInfo);
			}
			proto_array_ilist.Clear();
		}
	}
}//end of class ProtoActIcon

/// <summary>
/// Five int32 slots in declaration order with no nested objects, so neither reset nor Deserialize
/// touches the pool.
/// </summary>
public class ProtoIconInfo : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///一级标签
	/// </summary>
	public System.Int32 first_type;
	/// <summary>
    ///二级标签
	/// </summary>
	public System.Int32 icon_type;
	/// <summary>
    ///图标
	/// </summary>
	public System.Int32 act_icon;
	/// <summary>
    ///排序
	/// </summary>
	public System.Int32 sort;
	/// <summary>
    ///显示时间
	/// </summary>
	public System.Int32 show_tick;
	public ProtoIconInfo()
	{
		// Five slots, indexed 0 through 4 by reset, Serialize and Deserialize.
		m_field_size = 5u;
		init_fields();
		reset();
	}

	/// <summary>
	/// Writes tag 1u and zero into each of the five slots and zeroes the matching fields.
	/// </summary>
	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		first_type = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		icon_type = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		act_icon = 0;
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		sort = 0;
		field = m_field_list[4];
		field.field_type = 1u;
		field.int32_value = 0;
		show_tick = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoIconInfo>("ProtoIconInfo", this);
	}

	/// <summary>
	/// Slot i receives the i-th declared field, from first_type in slot 0 to show_tick in slot 4.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = first_type;
		m_field_list[1].int32_value = icon_type;
		m_field_list[2].int32_value = act_icon;
		m_field_list[3].int32_value = sort;
		m_field_list[4].int32_value = show_tick;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// After reset and unserialize_stream, each field is read straight from its slot, with no
		// nested ownership to transfer.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		first_type = field.int32_value;
		field = m_field_list[1];
		icon_type = field.int32_value;
		field = m_field_list[2];
		act_icon = field.int32_value;
		field = m_field_list[3];
		sort = field.int32_value;
		field = m_field_list[4];
		show_tick = field.int32_value;
	}
}//end of class ProtoIconInfo

/// <summary>
/// Two string slots, an int32 tab_index, and a list of ProtoActReward in slot 3.
/// </summary>
public class ProtoAdvancePreferential : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///标签标题
	/// </summary>
	public string tab_title = "";
	/// <summary>
    ///标签内容的统计
	/// </summary>
	public string tab_conunt = "";
	/// <summary>
    ///标签序号
	/// </summary>
	public System.Int32 tab_index;
	/// <summary>
    ///标签内容
	/// </summary>
	public List<ProtoActReward> tab_reward = new List<ProtoActReward>();
	public ProtoAdvancePreferential()
	{
		m_field_size = 4u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		// Both string slots and fields default to empty strings, with tag 7u.
		field.field_type = 7u;
		field.string_value = "";
		tab_title = "";
		field = m_field_list[1];
		field.field_type = 7u;
		field.string_value = "";
		tab_conunt = "";
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		tab_index = 0;
		field = m_field_list[3];
		field.field_type = 108u;
		field.field_type_name = "ProtoActReward";
		// Each ProtoActReward in tab_reward is disposed back to the pool before the list is
		// cleared.
		if (this.tab_reward!=null && this.tab_reward.Count>0)
		{
			for (int i = 0; i < this.tab_reward.Count; i++)
			{
				this.tab_reward[i].Dispose();
			}
			this.tab_reward.Clear();
		}
		// The slot is relinked to tab_reward if nulled; otherwise its list is cleared.
		if (field.object_value == null)
		{
			field.object_value = this.tab_reward;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoAdvancePreferential>("ProtoAdvancePreferential", this);
	}

	/// <summary>
	/// Strings, the index and the live tab_reward list are copied into slots 0 to 3 before writing.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = tab_title;
		m_field_list[1].string_value = tab_conunt;
		m_field_list[2].int32_value = tab_index;
		m_field_list[3].object_value = tab_reward;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		tab_title = field.string_value;
		field = m_field_list[1];
		tab_conunt = field.string_value;
		field = m_field_list[2];
		tab_index = field.int32_value;
		field = m_field_list[3];
		// The decoded list leaves slot 3, which is nulled so the next reset can relink tab_reward.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				// The cast adds null for any entry that is not a ProtoActReward; the decoded list
				// is then emptied.
				this.tab_reward.Add(proto_array_ilist[i] as ProtoActReward);
			}
			proto_array_ilist.Clear();
		}
	}
}//end of class ProtoAdvancePreferential

/// <summary>
/// Five-slot message where show_items takes slot 2, state slot 3 and finish_tag slot 4, although
/// state is declared before show_items.
/// </summary>
public class ProtoACRewardEx : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///开服天数
	/// </summary>
	public System.Int32 days;
	/// <summary>
    ///id
	/// </summary>
	public System.Int32 reward_id;
	/// <summary>
    ///状态，0当前进度，1完成
	/// </summary>
	public System.Int32 state;
	/// <summary>
    ///显示道具
	/// </summary>
	public List<ProtoItem> show_items = new List<ProtoItem>();
	/// <summary>
    ///标志(0:默认,1:可以领取,2:已领取)
	/// </summary>
	public System.Int32 finish_tag;
	public ProtoACRewardEx()
	{
		m_field_size = 5u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		days = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		reward_id = 0;
		// Slot 2 is the ProtoItem list, tagged 108u; the int32 state comes after it in slot 3.
		field = m_field_list[2];
		field.field_type = 108u;
		field.field_type_name = "ProtoItem";
		// Each shown item is disposed, so the pool gets it back, before show_items is cleared.
		if (this.show_items!=null && this.show_items.Count>0)
		{
			for (int i = 0; i < this.show_items.Count; i++)
			{
				this.show_items[i].Dispose();
			}
			this.show_items.Clear();
		}
		// Relinks a nulled slot to show_items, or clears the list already held there.
		if (field.object_value == null)
		{
			field.object_value = this.show_items;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		state = 0;
		field = m_field_list[4];
		field.field_type = 1u;
		field.int32_value = 0;
		finish_tag = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoACRewardEx>("ProtoACRewardEx", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = days;
		m_field_list[1].int32_value = reward_id;
		// show_items goes into slot 2 by reference, between reward_id and state.
		m_field_list[2].object_value = show_items;
		m_field_list[3].int32_value = state;
		m_field_list[4].int32_value = finish_tag;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		days = field.int32_value;
		field = m_field_list[1];
		reward_id = field.int32_value;
		field = m_field_list[2];
		// The list is moved out of slot 2 and the slot nulled before its entries are copied into
		// show_items.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				this.show_items.Add(proto_array_ilist[i] as ProtoItem);
			}
			proto_array_ilist.Clear();
		}
		// state and finish_tag are read from slots 3 and 4 after the list is handled.
		field = m_field_list[3];
		state = field.int32_value;
		field = m_field_list[4];
		finish_tag = field.int32_value;
	}
}//end of class ProtoACRewardEx

/// <summary>
/// Six-slot message: four int32 values, the rewards list in slot 4, and state in slot 5.
/// </summary>
public class ProtoACReward : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///活动奖励索引
	/// </summary>
	public System.Int32 index;
	/// <summary>
    ///领取花费
	/// </summary>
	public System.Int32 cost;
	/// <summary>
    ///已经花费，用来计算进度条
	/// </summary>
	public System.Int32 had_cost;
	/// <summary>
    ///消费类型
	/// </summary>
	public System.Int32 cost_type;
	/// <summary>
    ///道具奖励
	/// </summary>
	public List<ProtoItem> rewards = new List<ProtoItem>();
	/// <summary>
    ///奖励状态，0未领取，1已领取，2可领取
	/// </summary>
	public System.Int32 state;
	public ProtoACReward()
	{
		m_field_size = 6u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		cost = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		had_cost = 0;
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		cost_type = 0;
		field = m_field_list[4];
		// Slot 4 carries the list tag 108u and names ProtoItem as its element type.
		field.field_type = 108u;
		field.field_type_name = "ProtoItem";
		// Every reward item is disposed before the list is cleared, returning it to the factory.
		if (this.rewards!=null && this.rewards.Count>0)
		{
			for (int i = 0; i < this.rewards.Count; i++)
			{
				this.rewards[i].Dispose();
			}
			this.rewards.Clear();
		}
		// A slot nulled by Deserialize is relinked to rewards; otherwise its list is cleared.
		if (field.object_value == null)
		{
			field.object_value = this.rewards;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[5];
		field.field_type = 1u;
		field.int32_value = 0;
		state = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoACReward>("ProtoACReward", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		m_field_list[1].int32_value = cost;
		m_field_list[2].int32_value = had_cost;
		m_field_list[3].int32_value = cost_type;
		// The live rewards list is handed to slot 4, so its current contents are written.
		m_field_list[4].object_value = rewards;
		m_field_list[5].int32_value = state;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		index = field.int32_value;
		field = m_field_list[1];
		cost = field.int32_value;
		field = m_field_list[2];
		had_cost = field.int32_value;
		field = m_field_list[3];
		cost_type = field.int32_value;
		field = m_field_list[4];
		// The decoded list is taken out of slot 4 and the slot nulled; its entries then move into
		// rewards.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				this.rewards.Add(proto_array_ilist[i] as ProtoItem);
			}
			proto_array_ilist.Clear();
		}
		// state is read from slot 5, the last slot, after the rewards list is copied.
		field = m_field_list[5];
		state = field.int32_value;
	}
}//end of class ProtoACReward

/// <summary>
/// Eight int32 slots in declaration order, from id in slot 0 to cost_type in slot 7, with no nested
/// data.
/// </summary>
public class ProtoCommodity : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///商品物品编号
	/// </summary>
	public System.Int32 id;
	/// <summary>
    ///数量
	/// </summary>
	public System.Int32 amount;
	/// <summary>
    ///绑定状态:1non_bind绑定
	/// </summary>
	public System.Int32 bind;
	/// <summary>
    ///星级（+9之类）
	/// </summary>
	public System.Int32 star;
	/// <summary>
    ///是否显示特效
	/// </summary>
	public System.Int32 show_effect;
	/// <summary>
    ///可购买次数
	/// </summary>
	public System.Int32 can_buy_times;
	/// <summary>
    ///价格
	/// </summary>
	public System.Int32 price;
	/// <summary>
    ///消费类型:1 gold,3
	/// </summary>
	public System.Int32 cost_type;
	public ProtoCommodity()
	{
		// Eight slots, matching indices 0 through 7 used below.
		m_field_size = 8u;
		init_fields();
		reset();
	}

	public void reset()
	{
		// Each slot gets tag 1u and zero, and its field is zeroed alongside.
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		id = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		amount = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		bind = 0;
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		star = 0;
		field = m_field_list[4];
		field.field_type = 1u;
		field.int32_value = 0;
		show_effect = 0;
		field = m_field_list[5];
		field.field_type = 1u;
		field.int32_value = 0;
		can_buy_times = 0;
		field = m_field_list[6];
		field.field_type = 1u;
		field.int32_value = 0;
		price = 0;
		field = m_field_list[7];
		field.field_type = 1u;
		field.int32_value = 0;
		cost_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoCommodity>("ProtoCommodity", this);
	}

	/// <summary>
	/// Fields are copied into slots 0 to 7 in declaration order, then written.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = amount;
		m_field_list[2].int32_value = bind;
		m_field_list[3].int32_value = star;
		m_field_list[4].int32_value = show_effect;
		m_field_list[5].int32_value = can_buy_times;
		m_field_list[6].int32_value = price;
		m_field_list[7].int32_value = cost_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// With no lists or nested objects, Deserialize is reset, read, then a direct copy of each
		// slot.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		id = field.int32_value;
		field = m_field_list[1];
		amount = field.int32_value;
		field = m_field_list[2];
		bind = field.int32_value;
		field = m_field_list[3];
		star = field.int32_value;
		field = m_field_list[4];
		show_effect = field.int32_value;
		field = m_field_list[5];
		can_buy_times = field.int32_value;
		field = m_field_list[6];
		price = field.int32_value;
		field = m_field_list[7];
		cost_type = field.int32_value;
	}
}//end of class ProtoCommodity

/// <summary>
/// Six-slot message whose slot 4 holds a list of ProtoZodiacSpiritSkill, the four-slot type defined
/// next; color is slot 5.
/// </summary>
public class ProtoZodiacSpiritInfo : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///十二星灵ID
	/// </summary>
	public System.Int32 id;
	/// <summary>
    ///十二星灵等级
	/// </summary>
	public System.Int32 level;
	/// <summary>
    ///十二星灵星级
	/// </summary>
	public System.Int32 star;
	/// <summary>
    ///十二星灵是否激活
	/// </summary>
	public System.Int32 activate;
	/// <summary>
    ///十二星灵技能
	/// </summary>
	public List<ProtoZodiacSpiritSkill> skill_list = new List<ProtoZodiacSpiritSkill>();
	/// <summary>
    ///十二星灵颜色
	/// </summary>
	public System.Int32 color;
	public ProtoZodiacSpiritInfo()
	{
		m_field_size = 6u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		id = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		level = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		star = 0;
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		activate = 0;
		field = m_field_list[4];
		// The element name ProtoZodiacSpiritSkill matches the cast used in Deserialize.
		field.field_type = 108u;
		field.field_type_name = "ProtoZodiacSpiritSkill";
		// Each skill is disposed back to the pool before skill_list is cleared, so a reset
		// releases them all.
		if (this.skill_list!=null && this.skill_list.Count>0)
		{
			for (int i = 0; i < this.skill_list.Count; i++)
			{
				this.skill_list[i].Dispose();
			}
			this.skill_list.Clear();
		}
		// Relinks a nulled slot to skill_list, or clears the list already held there.
		if (field.object_value == null)
		{
			field.object_value = this.skill_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[5];
		field.field_type = 1u;
		field.int32_value = 0;
		color = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoZodiacSpiritInfo>("ProtoZodiacSpiritInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = level;
		m_field_list[2].int32_value = star;
		m_field_list[3].int32_value = activate;
		// skill_list is stored in slot 4 by reference, between activate and color.
		m_field_list[4].object_value = skill_list;
		m_field_list[5].int32_value = color;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList proto_array_ilist = null;
		field = m_field_list[0];
		id = field.int32_value;
		field = m_field_list[1];
		level = field.int32_value;
		field = m_field_list[2];
		star = field.int32_value;
		field = m_field_list[3];
		activate = field.int32_value;
		field = m_field_list[4];
		// The decoded list is detached from slot 4 before its skills are copied into skill_list.
		proto_array_ilist = field.object_value as IList;
		field.object_value = null;
		if (proto_array_ilist!=null)
		{
			for (int i = 0; i < proto_array_ilist.Count; i++)
			{
				// A non-matching entry becomes null through the as cast; the decoded list is
				// cleared afterwards.
				this.skill_list.Add(proto_array_ilist[i] as ProtoZodiacSpiritSkill);
			}
			proto_array_ilist.Clear();
		}
		// color, in the last slot, is read after the list is moved.
		field = m_field_list[5];
		color = field.int32_value;
	}
}//end of class ProtoZodiacSpiritInfo

/// <summary>
/// Four int32 slots in declaration order. Instances held in ProtoZodiacSpiritInfo.skill_list go
/// back to the pool when that list is reset.
/// </summary>
public class ProtoZodiacSpiritSkill : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
    ///十二星灵技能ID
	/// </summary>
	public System.Int32 skill_id;
	/// <summary>
    ///十二星灵技能是否激活
	/// </summary>
	public System.Int32 activate;
	/// <summary>
    ///十二星灵技能等级
	/// </summary>
	public System.Int32 skill_level;
	/// <summary>
    ///十二星灵技能品质
	/// </summary>
	public System.Int32 skill_class;
	public ProtoZodiacSpiritSkill()
	{
		// Four slots, indexed 0 through 3 below.
		m_field_size = 4u;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = m_field_list[0];
		field.field_type = 1u;
		field.int32_value = 0;
		skill_id = 0;
		field = m_field_list[1];
		field.field_type = 1u;
		field.int32_value = 0;
		activate = 0;
		field = m_field_list[2];
		field.field_type = 1u;
		field.int32_value = 0;
		skill_level = 0;
		field = m_field_list[3];
		field.field_type = 1u;
		field.int32_value = 0;
		skill_class = 0;
	}

	/// <summary>
	/// Returns this skill to the ProtoFactory pool under its type name; ProtoZodiacSpiritInfo.reset
	/// calls this for each element of its list.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoZodiacSpiritSkill>("ProtoZodiacSpiritSkill", this);
	}

	/// <summary>
	/// Copies skill_id, activate, skill_level and skill_class into slots 0 to 3 before writing.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = skill_id;
		m_field_list[1].int32_value = activate;
		m_field_list[2].int32_value = skill_level;
		m_field_list[3].int32_value = skill_class;
		serialize_stream(stream);
	}

	/// <summary>
	/// Resets, reads the stream, then takes each int32 straight from its slot.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		skill_id = field.int32_value;
		field = m_field_list[1];
		activate = field.int32_value;
		field = m_field_list[2];
		skill_level = field.int32_value;
		field = m_field_list[3];
		skill_class = field.int32_value;
	}
}//end of class ProtoZodiacSpiritSkill

}//end of namespace Proto
