/*
 * Defines pooled network message classes that each keep their values twice: once in public fields
 * for callers, and once in the m_field_list slots inherited from ProtoMessage, which
 * serialize_stream and unserialize_stream work on. The constructor sets the slot count, calls
 * init_fields, then calls reset, which gives every slot a type code and zeroes both copies.
 * Serialize copies the public fields into the slots before writing. Deserialize resets, reads into
 * the slots, then copies the slots back out, detaching each list slot so its entries end up in the
 * public list. Dispose passes the instance to ProtoFactory for reuse, keyed by its class name
 * string.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
///  占卜面板
/// </summary>
public class Proto51401507 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Stored in slot 1, not slot 0: the list is slot 0 here. The slot indices used in reset,
	/// Serialize and Deserialize must agree with each other, whatever order the fields are declared
	/// in.
	/// </summary>
	public int type;

	/// <summary>
	/// Slot 0 holds a list of ProtoDivineRecord. The list owns its entries: reset calls Dispose on
	/// every one before clearing, so a record still referenced elsewhere after a reset or
	/// Deserialize has already been disposed.
	/// </summary>
	public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();

	/// <summary>
	/// m_field_size is assigned before init_fields is called. reset runs last because it indexes
	/// m_field_list[0] and [1] and writes their type codes.
	/// </summary>
	public Proto51401507()
	{
		m_field_size = 2;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		// Code 108 is used in this file for slots that hold a list of message objects. It is
		// paired with field_type_name, which names the element class.
		field.field_type = 108;
		field.field_type_name = "ProtoDivineRecord";
		// A null or empty list skips the disposal loop. Otherwise each entry is disposed first,
		// then the list is cleared, so no disposed entry stays reachable through record_list.
		if (record_list != null && record_list.Count > 0)
		{
			for (int i = 0; i < record_list.Count; i++)
			{
				record_list[i].Dispose();
			}
			record_list.Clear();
		}
		// If the slot is detached (null, as Deserialize leaves it), it is pointed back at
		// record_list. Otherwise whatever list it holds is emptied; after a Serialize, that list
		// is record_list itself, which is already empty at this point.
		if (field.object_value == null)
		{
			field.object_value = record_list;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		// Type code 1 goes with int32_value slots throughout this file; here both the slot and
		// type return to 0.
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		type = 0;
	}

	public void Dispose()
	{
		// Returns this instance to the pool under its class name. Nothing is cleared in this
		// method, so the reset at the start of Deserialize is what wipes values left over from the
		// instance's earlier use.
		ProtoFactory.Instance().recycle_instance<Proto51401507>("Proto51401507", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		// Slots are refreshed from the public fields on every call, so changes to type or
		// record_list made since the last call reach serialize_stream. The list is passed by
		// reference, not copied.
		m_field_list[0].object_value = record_list;
		m_field_list[1].int32_value = type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset comes first so that values and list entries from an earlier use of a pooled
		// instance do not carry over, and so that every slot has its type code before reading
		// starts.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;

		field = m_field_list[0];
		// The list that unserialize_stream left in slot 0 is taken out, and the slot is set to
		// null so the next reset links record_list back in. Each entry is cast with as, so an
		// entry of another type is added as null. The source list is then emptied, leaving the
		// records held only by record_list.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		record_list.Add(list[i] as ProtoDivineRecord);
			}
			list.Clear();
		}
		field = m_field_list[1];
		type = field.int32_value;
	}
}


/// <summary>
///  玩家占卜
/// </summary>
public class Proto81401501 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Same slot layout and handling as Proto51401507: slot 0 is record_list of ProtoDivineRecord
	/// under code 108, and slot 1 is type under code 1.
	/// </summary>
	public int type;

	public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();

	/// <summary>
	/// Same construction order as every class here: size, then init_fields, then reset.
	/// </summary>
	public Proto81401501()
	{
		m_field_size = 2;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoDivineRecord";
		if (record_list != null && record_list.Count > 0)
		{
			for (int i = 0; i < record_list.Count; i++)
			{
				record_list[i].Dispose();
			}
			record_list.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = record_list;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		type = 0;
	}

	public void Dispose()
	{
		// The pool key equals the class name, as it does in each class here.
		ProtoFactory.Instance().recycle_instance<Proto81401501>("Proto81401501", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].object_value = record_list;
		m_field_list[1].int32_value = type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resets before reading, so record_list never mixes entries from an earlier message with
		// the new ones.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;

		field = m_field_list[0];
		// Detach-and-copy: the slot is nulled, entries are appended to record_list via as, and the
		// source list is cleared.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		record_list.Add(list[i] as ProtoDivineRecord);
			}
			list.Clear();
		}
		field = m_field_list[1];
		type = field.int32_value;
	}
}


/// <summary>
///  直接分发物品
/// </summary>
public class Proto80101410 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Six scalar slots in declaration order: 0 item_id, 1 sender_id, 2 sender_name, 3 receiver_id,
	/// 4 receiver_name, 5 add.
	/// </summary>
	public int item_id;
	public long sender_id;
	/// <summary>
	/// String fields start as empty strings, not null, and reset returns both the field and its
	/// slot to the empty string.
	/// </summary>
	public string sender_name = "";
	public long receiver_id;
	public string receiver_name = "";
	public int add;

	public Proto80101410()
	{
		m_field_size = 6;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		item_id = 0;
		field = m_field_list[1];
		// Type code 2 goes with int64_value slots in this file, so both id slots use int64_value
		// in reset, Serialize and Deserialize.
		field.field_type = 2;
		field.int64_value  = 0;
		sender_id = 0;
		field = m_field_list[2];
		// Type code 7 goes with string_value slots in this file.
		field.field_type = 7;
		field.string_value  = "";
		sender_name = "";
		field = m_field_list[3];
		field.field_type = 2;
		field.int64_value  = 0;
		receiver_id = 0;
		field = m_field_list[4];
		field.field_type = 7;
		field.string_value  = "";
		receiver_name = "";
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value  = 0;
		add = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80101410>("Proto80101410", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = item_id;
		m_field_list[1].int64_value = sender_id;
		// Strings are assigned by reference. A sender_name set to null is handed to
		// serialize_stream as null.
		m_field_list[2].string_value = sender_name;
		m_field_list[3].int64_value = receiver_id;
		m_field_list[4].string_value = receiver_name;
		m_field_list[5].int32_value = add;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// After this reset every slot holds 0 or the empty string, so any slot the read leaves
		// untouched yields those defaults.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		item_id = field.int32_value;
		field = m_field_list[1];
		sender_id = field.int64_value;
		field = m_field_list[2];
		// sender_name takes whatever string_value holds after reading. If the read does not set
		// that slot, it is the empty string that reset put there.
		sender_name = field.string_value;
		field = m_field_list[3];
		receiver_id = field.int64_value;
		field = m_field_list[4];
		receiver_name = field.string_value;
		field = m_field_list[5];
		add = field.int32_value;
	}
}


/// <summary>
///  战斗力信息(非实时)
/// </summary>
public class Proto11401483 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// The only slot is m_field_list[0], an int32, consistent with m_field_size 1.
	/// </summary>
	public int flag;

	public Proto11401483()
	{
		m_field_size = 1;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		flag = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11401483>("Proto11401483", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = flag;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means a pooled instance starts from flag 0 before reading.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		flag = field.int32_value;
	}
}


/// <summary>
///  三界录次数信息
/// </summary>
public class Proto51401482 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Seven slots in declaration order. Slot 4, money_time, is the only int64 one; the other six
	/// are int32.
	/// </summary>
	public int exp_count;
	public int exp_total_count;
	public int money_count;
	public int money_total_count;
	public long money_time;
	public int life_count;
	public int life_total_count;

	public Proto51401482()
	{
		m_field_size = 7;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		exp_count = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		exp_total_count = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value  = 0;
		money_count = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value  = 0;
		money_total_count = 0;
		field = m_field_list[4];
		// money_time's slot is typed 2 and zeroed through int64_value, unlike its int32
		// neighbours.
		field.field_type = 2;
		field.int64_value  = 0;
		money_time = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value  = 0;
		life_count = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value  = 0;
		life_total_count = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51401482>("Proto51401482", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = exp_count;
		m_field_list[1].int32_value = exp_total_count;
		m_field_list[2].int32_value = money_count;
		m_field_list[3].int32_value = money_total_count;
		// Each slot is written through the accessor that matches the type code set in reset:
		// int64_value for slot 4, int32_value for the rest.
		m_field_list[4].int64_value = money_time;
		m_field_list[5].int32_value = life_count;
		m_field_list[6].int32_value = life_total_count;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		exp_count = field.int32_value;
		field = m_field_list[1];
		exp_total_count = field.int32_value;
		field = m_field_list[2];
		money_count = field.int32_value;
		field = m_field_list[3];
		money_total_count = field.int32_value;
		field = m_field_list[4];
		// Read back from int64_value to match how slot 4 was typed and written.
		money_time = field.int64_value;
		field = m_field_list[5];
		life_count = field.int32_value;
		field = m_field_list[6];
		life_total_count = field.int32_value;
	}
}


/// <summary>
///  占卜结果
/// </summary>
public class Proto51401483 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Two int32 slots: 0 multiple, 1 blessing_type.
	/// </summary>
	public int multiple;
	public int blessing_type;

	public Proto51401483()
	{
		m_field_size = 2;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		multiple = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		blessing_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51401483>("Proto51401483", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = multiple;
		m_field_list[1].int32_value = blessing_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset before reading, so both values start at 0.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		multiple = field.int32_value;
		field = m_field_list[1];
		blessing_type = field.int32_value;
	}
}


/// <summary>
///  请求某个玩家占卜
/// </summary>
public class Proto81401409 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// A single int32 slot, handled like Proto11401483's flag.
	/// </summary>
	public int flag;

	public Proto81401409()
	{
		m_field_size = 1;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		flag = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81401409>("Proto81401409", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = flag;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		flag = field.int32_value;
	}
}


/// <summary>
///  幻境信息(灾星封印)
/// </summary>
public class Proto80404103 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Eight slots in declaration order. Slot 5 is the kill_special list, between int32 slots, so
	/// inserting a field means renumbering every later index in reset, Serialize and Deserialize
	/// alike.
	/// </summary>
	public int cur_wave;
	public int total_wave;
	public int kill_monster;
	public int total_monster;
	public int finish_wave;
	/// <summary>
	/// Slot 5 holds a list of ProtoThreeObj that the list owns: reset disposes every entry.
	/// </summary>
	public List<ProtoThreeObj> kill_special = new List<ProtoThreeObj>();
	public int left_monster;
	public int escape_monster;

	public Proto80404103()
	{
		m_field_size = 8;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		cur_wave = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		total_wave = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value  = 0;
		kill_monster = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value  = 0;
		total_monster = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value  = 0;
		finish_wave = 0;
		field = m_field_list[5];
		// Code 108 with the element name ProtoThreeObj marks this slot as an object list.
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		if (kill_special != null && kill_special.Count > 0)
		{
			for (int i = 0; i < kill_special.Count; i++)
			{
				kill_special[i].Dispose();
			}
			kill_special.Clear();
		}
		// Relinks kill_special when the slot is detached; otherwise empties whatever list the slot
		// currently holds.
		if (field.object_value == null)
		{
			field.object_value = kill_special;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value  = 0;
		left_monster = 0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value  = 0;
		escape_monster = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80404103>("Proto80404103", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = cur_wave;
		m_field_list[1].int32_value = total_wave;
		m_field_list[2].int32_value = kill_monster;
		m_field_list[3].int32_value = total_monster;
		m_field_list[4].int32_value = finish_wave;
		// kill_special is passed by reference between the int32 slots; the slot order here must
		// match reset.
		m_field_list[5].object_value = kill_special;
		m_field_list[6].int32_value = left_monster;
		m_field_list[7].int32_value = escape_monster;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;

		field = m_field_list[0];
		cur_wave = field.int32_value;
		field = m_field_list[1];
		total_wave = field.int32_value;
		field = m_field_list[2];
		kill_monster = field.int32_value;
		field = m_field_list[3];
		total_monster = field.int32_value;
		field = m_field_list[4];
		finish_wave = field.int32_value;
		field = m_field_list[5];
		// Same detach-and-copy as the other lists: slot 5 is nulled so reset relinks kill_special
		// next time, entries are cast with as (entries of another type become null), and the
		// source list is then cleared.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		kill_special.Add(list[i] as ProtoThreeObj);
			}
			list.Clear();
		}
		field = m_field_list[6];
		left_monster = field.int32_value;
		field = m_field_list[7];
		escape_monster = field.int32_value;
	}
}


/// <summary>
///  幻境信息(禅天映界)
/// </summary>
public class Proto80404104 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Two int32 slots: 0 cur_star, 1 left_time.
	/// </summary>
	public int cur_star;
	public int left_time;

	public Proto80404104()
	{
		m_field_size = 2;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		cur_star = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		left_time = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80404104>("Proto80404104", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = cur_star;
		m_field_list[1].int32_value = left_time;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes both values before reading.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		cur_star = field.int32_value;
		field = m_field_list[1];
		left_time = field.int32_value;
	}
}


/// <summary>
///  发送帮派邀请(联盟协议)
/// </summary>
public class Proto10100609 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Two int64 slots: league_index at 0 and invitee at 1, both typed 2 and accessed through
	/// int64_value.
	/// </summary>
	public long league_index;
	public long invitee;

	public Proto10100609()
	{
		m_field_size = 2;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value  = 0;
		league_index = 0;
		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value  = 0;
		invitee = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100609>("Proto10100609", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int64_value = league_index;
		m_field_list[1].int64_value = invitee;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		league_index = field.int64_value;
		field = m_field_list[1];
		invitee = field.int64_value;
	}
}


/// <summary>
///  抽奖结果推送
/// </summary>
public class Proto51401503 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Three slots: 0 draw_type, 1 item_list of ProtoItem, 2 integral_num.
	/// </summary>
	public int draw_type;
	public List<ProtoItem> item_list = new List<ProtoItem>();
	public int integral_num;

	public Proto51401503()
	{
		m_field_size = 3;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		draw_type = 0;
		field = m_field_list[1];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		// Each ProtoItem the list owns is disposed before clearing; an empty list skips this loop.
		if (item_list != null && item_list.Count > 0)
		{
			for (int i = 0; i < item_list.Count; i++)
			{
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		// A slot detached by an earlier Deserialize is pointed back at item_list here.
		if (field.object_value == null)
		{
			field.object_value = item_list;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value  = 0;
		integral_num = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51401503>("Proto51401503", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = draw_type;
		// The list object is handed over, not copied, so serialize_stream sees item_list as it
		// stands.
		m_field_list[1].object_value = item_list;
		m_field_list[2].int32_value = integral_num;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;

		field = m_field_list[0];
		draw_type = field.int32_value;
		field = m_field_list[1];
		// Slot 1 is detached, its entries are appended to item_list via as, and the source list is
		// cleared, so the entries stay reachable only through item_list.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		item_list.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[2];
		integral_num = field.int32_value;
	}
}


/// <summary>
///  邀请帮派信息(联盟协议)
/// </summary>
public class Proto80400410 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Alternating int64 and string slots: 0 league_index, 1 league_name, 2 inviter_id, 3
	/// inviter_name.
	/// </summary>
	public long league_index;
	public string league_name = "";
	public long inviter_id;
	public string inviter_name = "";

	public Proto80400410()
	{
		m_field_size = 4;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value  = 0;
		league_index = 0;
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value  = "";
		league_name = "";
		field = m_field_list[2];
		field.field_type = 2;
		field.int64_value  = 0;
		inviter_id = 0;
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value  = "";
		inviter_name = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80400410>("Proto80400410", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int64_value = league_index;
		m_field_list[1].string_value = league_name;
		m_field_list[2].int64_value = inviter_id;
		m_field_list[3].string_value = inviter_name;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Strings come back as the empty string, not null, when the read leaves their slots as
		// reset set them.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		league_index = field.int64_value;
		field = m_field_list[1];
		league_name = field.string_value;
		field = m_field_list[2];
		inviter_id = field.int64_value;
		field = m_field_list[3];
		inviter_name = field.string_value;
	}
}


/// <summary>
///  使用指定物品(道具)
/// </summary>
public class Proto11403835 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// One int32 slot holding item_id.
	/// </summary>
	public int item_id;

	public Proto11403835()
	{
		m_field_size = 1;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		item_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11403835>("Proto11403835", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = item_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		item_id = field.int32_value;
	}
}


/// <summary>
///  已激活的优惠
/// </summary>
public class Proto51403831 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Slot 0 holds chip, an int32.
	/// </summary>
	public int chip;
	/// <summary>
	/// Slot 1 holds a plain List&lt;int&gt; under type code 101. Its entries are ints, so reset
	/// clears the list without any per-entry Dispose.
	/// </summary>
	public List<int> unlock_type = new List<int>();

	public Proto51403831()
	{
		m_field_size = 2;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		chip = 0;
		field = m_field_list[1];
		field.field_type = 101;
		// Cleared outright. No null check is made here, unlike the object lists.
		unlock_type.Clear();
		// A detached slot is linked back to unlock_type; otherwise the list the slot holds is
		// emptied.
		if (field.object_value == null)
		{
			field.object_value = unlock_type;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51403831>("Proto51403831", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = chip;
		// Passed by reference, like the object lists.
		m_field_list[1].object_value = unlock_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		chip = field.int32_value;
		field = m_field_list[1];
		// Unlike the object lists, the slot's list object itself becomes unlock_type rather than
		// being copied entry by entry, and the slot is nulled so the next reset links it back. If
		// the slot holds anything other than a List<int>, the as cast yields null and unlock_type
		// becomes null.
		unlock_type = field.object_value as List<int>;
		field.object_value = null;
	}
}


/// <summary>
///  神魔炼狱 挑战
/// </summary>
public class Proto10401601 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Three int32 slots in declaration order: scene_id, space_id, monster_id.
	/// </summary>
	public int scene_id;
	public int space_id;
	public int monster_id;

	public Proto10401601()
	{
		m_field_size = 3;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		scene_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		space_id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value  = 0;
		monster_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401601>("Proto10401601", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = scene_id;
		m_field_list[1].int32_value = space_id;
		m_field_list[2].int32_value = monster_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset before reading, so all three ids start at 0.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		scene_id = field.int32_value;
		field = m_field_list[1];
		space_id = field.int32_value;
		field = m_field_list[2];
		monster_id = field.int32_value;
	}
}


/// <summary>
///  神魔炼狱 挑战结果
/// </summary>
public class Proto50401601 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// The same first three slots as Proto10401601, plus type at slot 3.
	/// </summary>
	public int scene_id;
	public int space_id;
	public int monster_id;
	public int type;

	public Proto50401601()
	{
		m_field_size = 4;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		scene_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		space_id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value  = 0;
		monster_id = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value  = 0;
		type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401601>("Proto50401601", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = scene_id;
		m_field_list[1].int32_value = space_id;
		m_field_list[2].int32_value = monster_id;
		// Written in slot order 0 to 3, matching reset.
		m_field_list[3].int32_value = type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		scene_id = field.int32_value;
		field = m_field_list[1];
		space_id = field.int32_value;
		field = m_field_list[2];
		monster_id = field.int32_value;
		field = m_field_list[3];
		type = field.int32_value;
	}
}


/// <summary>
///  请求神魔炼狱不同区域信息
/// </summary>
public class Proto10401602 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// One int32 slot holding type.
	/// </summary>
	public int type;

	public Proto10401602()
	{
		m_field_size = 1;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value  = 0;
		type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401602>("Proto10401602", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		m_field_list[0].int32_value = type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		type = field.int32_value;
	}
}


/// <summary>
///  发送神魔炼狱不同区域信息
/// </summary>
public class Proto50401602 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Slot order differs from declaration order. boss_detail_set is slot 0, type 1, cost_ticket 2,
	/// left_chall 3, total_chall 4, item_record 5, first_play 6, the two int64 times 7 and 8,
	/// total_fatigued 9, left_fatigued 10 and gather_time_info 11.
	/// </summary>
	public int type;
	public int cost_ticket;
	public int left_chall;
	public int total_chall;
	/// <summary>
	/// This is one of three object lists here, each owning its entries: reset disposes them all
	/// before clearing.
	/// </summary>
	public List<ProtoBossDetail> boss_detail_set = new List<ProtoBossDetail>();
	public List<ProtoServerRecord> item_record = new List<ProtoServerRecord>();
	public int first_play;
	public long next_change_trvl_time;
	public long next_change_trvl_end_time;
	public int total_fatigued;
	public int left_fatigued;
	public List<ProtoPairLong> gather_time_info = new List<ProtoPairLong>();

	public Proto50401602()
	{
		// Twelve slots, three of which are object lists that go through the same dispose, relink
		// and copy steps.
		m_field_size = 12;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		// Slot 0 is the first list, not the first declared field.
		field.field_type = 108;
		field.field_type_name = "ProtoBossDetail";
		if (boss_detail_set != null && boss_detail_set.Count > 0)
		{
			for (int i = 0; i < boss_detail_set.Count; i++)
			{
				boss_detail_set[i].Dispose();
			}
			boss_detail_set.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = boss_detail_set;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value  = 0;
		type = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value  = 0;
		cost_ticket = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value  = 0;
		left_chall = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value  = 0;
		total_chall = 0;
		field = m_field_list[5];
		field.field_type = 108;
		field.field_type_name = "ProtoServerRecord";
		// The second list, ProtoServerRecord in slot 5, is handled exactly like slot 0.
		if (item_record != null && item_record.Count > 0)
		{
			for (int i = 0; i < item_record.Count; i++)
			{
				item_record[i].Dispose();
			}
			item_record.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = item_record;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value  = 0;
		first_play = 0;
		field = m_field_list[7];
		// Slots 7 and 8 are the only int64 slots in this message.
		field.field_type = 2;
		field.int64_value  = 0;
		next_change_trvl_time = 0;
		field = m_field_list[8];
		field.field_type = 2;
		field.int64_value  = 0;
		next_change_trvl_end_time = 0;
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value  = 0;
		total_fatigued = 0;
		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value  = 0;
		left_fatigued = 0;
		field = m_field_list[11];
		field.field_type = 108;
		field.field_type_name = "ProtoPairLong";
		// The third list, ProtoPairLong in slot 11, is handled the same way.
		if (gather_time_info != null && gather_time_info.Count > 0)
		{
			for (int i = 0; i < gather_time_info.Count; i++)
			{
				gather_time_info[i].Dispose();
			}
			gather_time_info.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = gather_time_info;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401602>("Proto50401602", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		// All three lists are handed over by reference on each call, so the slots see the current
		// list objects even if a caller has assigned a new list to a field.
		m_field_list[0].object_value = boss_detail_set;
		m_field_list[1].int32_value = type;
		m_field_list[2].int32_value = cost_ticket;
		m_field_list[3].int32_value = left_chall;
		m_field_list[4].int32_value = total_chall;
		m_field_list[5].object_value = item_record;
		m_field_list[6].int32_value = first_play;
		m_field_list[7].int64_value = next_change_trvl_time;
		m_field_list[8].int64_value = next_change_trvl_end_time;
		m_field_list[9].int32_value = total_fatigued;
		m_field_list[10].int32_value = left_fatigued;
		m_field_list[11].object_value = gather_time_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// One reset clears all twelve slots and disposes every entry in the three lists before
		// anything is read.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;

		field = m_field_list[0];
		// Each of the three list slots is detached and copied in turn. Entries of the wrong type
		// land as null, and each source list is cleared after copying.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		boss_detail_set.Add(list[i] as ProtoBossDetail);
			}
			list.Clear();
		}
		field = m_field_list[1];
		type = field.int32_value;
		field = m_field_list[2];
		cost_ticket = field.int32_value;
		field = m_field_list[3];
		left_chall = field.int32_value;
		field = m_field_list[4];
		total_chall = field.int32_value;
		field = m_field_list[5];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		item_record.Add(list[i] as ProtoServerRecord);
			}
			list.Clear();
		}
		field = m_field_list[6];
		first_play = field.int32_value;
		field = m_field_list[7];
		// Read through int64_value, matching code 2 in reset.
		next_change_trvl_time = field.int64_value;
		field = m_field_list[8];
		next_change_trvl_end_time = field.int64_value;
		field = m_field_list[9];
		total_fatigued = field.int32_value;
		field = m_field_list[10];
		left_fatigued = field.int32_value;
		field = m_field_list[11];
		// Last list slot; after this all three list slots are null until the next reset relinks
		// them.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
         		gather_time_info.Add(list[i] as ProtoPairLong);
			}
			list.Clear();
		}
	}
}


/// <summary>
///  当前服务器的时间
/// </summary>
public class Proto50600106 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// A single int64 slot holding time. reset zeroes it, so a slot the read leaves untouched
	/// yields 0.
	/// </summary>
	public long time;

	public Proto50600106()
	{
		m_field_size = 1;
		init_fields(); 
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value  = 0;
		time = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50600106>("Proto50600106", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{


		// Written through int64_value to match the code 2 set in reset.
		m_field_list[0].int64_value = time;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset before reading, so a reused instance does not report an old time.
		reset();
        unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		time = field.int64_value;
	}
}

}
