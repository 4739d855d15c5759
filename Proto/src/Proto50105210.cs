/*
 * Holds three pooled messages. Proto50105210 carries a ProtoMazeSlot list, show_id and four
 * strings. Proto50105211 carries several ints, one bool and two object lists. Proto10105213
 * carries one index. Each class maps its fields to numbered base-class slots: reset writes type
 * codes and defaults and disposes owned list elements. Serialize copies fields into slots and
 * calls serialize_stream. Deserialize resets, calls unserialize_stream, then copies values back
 * out and takes the decoded list elements into its own lists.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto 
{
public class Proto50105210 : ProtoMessage, IDisposable, IObjectInPool
{
public List<ProtoMazeSlot> slots = new List<ProtoMazeSlot>(); 
public int show_id; 
public string tips = ""; 
public string location = ""; 
public string size = ""; 
public string rotate = ""; 
public Proto50105210()
{
	// The six slots are: slots at 0, show_id at 1, then tips, location, size and rotate at 2 to 5.
	m_field_size = 6;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoMazeSlot";
		// The elements are disposed before the list is cleared, because the message owns them.
		// This also runs on every Deserialize, since Deserialize calls reset first.
		if (slots != null && slots.Count > 0)
		{
			for (int i = 0; i < slots.Count; i++)
			{
				slots[i].Dispose();
			}
			slots.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = slots;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
	{
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	show_id = 0;
	{
		// Field type 7 is the code these classes pair with string fields, and strings reset to
		// empty rather than null.
		ProtoField proto_field = m_field_list[2];
		proto_field.field_type = 7;
		proto_field.string_value = "";
	}
	tips = "";
	{
		ProtoField proto_field = m_field_list[3];
		proto_field.field_type = 7;
		proto_field.string_value = "";
	}
	location = "";
	{
		ProtoField proto_field = m_field_list[4];
		proto_field.field_type = 7;
		proto_field.string_value = "";
	}
	size = "";
	{
		ProtoField proto_field = m_field_list[5];
		proto_field.field_type = 7;
		proto_field.string_value = "";
	}
	rotate = "";
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto50105210>("Proto50105210", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].object_value = slots;
	m_field_list[1].int32_value = show_id;
	// Strings are copied as they stand, so a null set by a caller reaches serialize_stream
	// unchanged.
	m_field_list[2].string_value = tips;
	m_field_list[3].string_value = location;
	m_field_list[4].string_value = size;
	m_field_list[5].string_value = rotate;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	// The decoded ProtoMazeSlot list is moved into slots and then cleared, and the slot is nulled
	// so that slots is its only holder. reset points the slot back at slots later.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.slots.Add(list[i] as ProtoMazeSlot);
		}
		list.Clear();
	}

	proto_field = m_field_list[1];
	show_id = (int)proto_field.int32_value;
	proto_field = m_field_list[2];
	tips = proto_field.string_value;
	proto_field = m_field_list[3];
	location = proto_field.string_value;
	proto_field = m_field_list[4];
	size = proto_field.string_value;
	proto_field = m_field_list[5];
	rotate = proto_field.string_value;
}

}


public class Proto50105211 : ProtoMessage, IDisposable, IObjectInPool
{
public int left_time; //("剩余时间 秒")
public bool open_exchange; //(是否打开兑换界面)
public int score; //("迷宫捷径分数")
public int step; //(进度)
public int number; //(秒)
public List<ProtoItem> got_items = new List<ProtoItem>(); 
public int left_free_count; //(剩余免费总次数)
public int one_cost; //(初级翻牌费用  高级使用钻石)
public List<ProtoMazeItem> exchange_items = new List<ProtoMazeItem>(); 
public Proto50105211()
{
	// The nine slots, 0 to 8, follow the order Serialize writes them, from left_time through
	// exchange_items.
	m_field_size = 9;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	left_time = 0;
	{
		// The bool travels as an int32 under field type 10, and reset stores 0, which reads back
		// as false.
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 10;
		proto_field.int32_value = 0;
	}
	open_exchange = false;
	{
		ProtoField proto_field = m_field_list[2];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	score = 0;
	{
		ProtoField proto_field = m_field_list[3];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	step = 0;
	{
		ProtoField proto_field = m_field_list[4];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	number = 0;
	{
		ProtoField proto_field = m_field_list[5];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoItem";
		// got_items and exchange_items each dispose their elements before clearing, so the message
		// owns the contents of both lists.
		if (got_items != null && got_items.Count > 0)
		{
			for (int i = 0; i < got_items.Count; i++)
			{
				got_items[i].Dispose();
			}
			got_items.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = got_items;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
	{
		ProtoField proto_field = m_field_list[6];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	left_free_count = 0;
	{
		ProtoField proto_field = m_field_list[7];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	one_cost = 0;
	{
		ProtoField proto_field = m_field_list[8];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoMazeItem";
		if (exchange_items != null && exchange_items.Count > 0)
		{
			for (int i = 0; i < exchange_items.Count; i++)
			{
				exchange_items[i].Dispose();
			}
			exchange_items.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = exchange_items;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto50105211>("Proto50105211", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = left_time;
	// true is written as 1 and false as 0.
	m_field_list[1].int32_value = open_exchange ? 1 : 0;
	m_field_list[2].int32_value = score;
	m_field_list[3].int32_value = step;
	m_field_list[4].int32_value = number;
	m_field_list[5].object_value = got_items;
	m_field_list[6].int32_value = left_free_count;
	m_field_list[7].int32_value = one_cost;
	m_field_list[8].object_value = exchange_items;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	left_time = (int)proto_field.int32_value;
	proto_field = m_field_list[1];
	// Any nonzero value decodes as true, so 1 and 2 both give true and only 0 gives false.
	open_exchange = proto_field.int32_value == 0 ? false : true;
	proto_field = m_field_list[2];
	score = (int)proto_field.int32_value;
	proto_field = m_field_list[3];
	step = (int)proto_field.int32_value;
	proto_field = m_field_list[4];
	number = (int)proto_field.int32_value;
	proto_field = m_field_list[5];
	// The same move-and-clear step runs twice, for got_items in slot 5 and for exchange_items in
	// slot 8. list and proto_field are reassigned before each use.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.got_items.Add(list[i] as ProtoItem);
		}
		list.Clear();
	}

	proto_field = m_field_list[6];
	left_free_count = (int)proto_field.int32_value;
	proto_field = m_field_list[7];
	one_cost = (int)proto_field.int32_value;
	proto_field = m_field_list[8];
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.exchange_items.Add(list[i] as ProtoMazeItem);
		}
		list.Clear();
	}

}

}


public class Proto10105213 : ProtoMessage, IDisposable, IObjectInPool
{
public int index; //( 兑换品的下标)
public Proto10105213()
{
	m_field_size = 1;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	index = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto10105213>("Proto10105213", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = index;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	// reset runs first, so index is 0 when the stream gives no value.
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	index = (int)proto_field.int32_value;
}

}
}
