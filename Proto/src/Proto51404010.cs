/*
 * Holds pooled messages for cloak data. Proto51404010 carries a ProtoCloakInfo list, four progress
 * counters and hide_state. Proto11404013 and Proto11404014 carry ProtoDecomposeSoul lists, and the
 * latter also has item_id. The others carry cloak_id, and Proto11404016 adds illusion_switch.
 * Every class shares one cycle: reset writes slot type codes and defaults and disposes owned list
 * elements. Serialize copies fields into slots and calls serialize_stream. Deserialize resets,
 * decodes, then reads the slots back by index and moves list elements out of the decoded list.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto 
{
public class Proto51404010 : ProtoMessage, IDisposable, IObjectInPool
{
public List<ProtoCloakInfo> cloak_info = new List<ProtoCloakInfo>(); //(所拥有的所有披风信息)
public int cloak_resource_purple; //(紫  资源类披风解锁进度（分子）)
public int cloak_resource_orange; //(橙  资源类披风解锁进度（分子）)
public int cloak_resource_red; //(红  资源类披风解锁进度（分子）)
public int cloak_resource_pink; //(粉  资源类披风解锁进度（分子）)
public int hide_state; 
public Proto51404010()
{
	// The slot map is cloak_info at 0, the purple, orange, red and pink counters at 1 to 4, and
	// hide_state at 5. reset, Serialize and Deserialize must all agree on this map.
	m_field_size = 6;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoCloakInfo";
		// Each ProtoCloakInfo is handed to Dispose before the list is cleared. Code that keeps an
		// entry past the next reset or Deserialize therefore holds a disposed object.
		if (cloak_info != null && cloak_info.Count > 0)
		{
			for (int i = 0; i < cloak_info.Count; i++)
			{
				cloak_info[i].Dispose();
			}
			cloak_info.Clear();
		}

		// The slot is pointed at cloak_info only when it is null, as it is after Deserialize. A
		// list still in the slot is only emptied.
		if (proto_field.object_value == null)
		{
			proto_field.object_value = cloak_info;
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
	cloak_resource_purple = 0;
	{
		ProtoField proto_field = m_field_list[2];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	cloak_resource_orange = 0;
	{
		ProtoField proto_field = m_field_list[3];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	cloak_resource_red = 0;
	{
		ProtoField proto_field = m_field_list[4];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	cloak_resource_pink = 0;
	{
		ProtoField proto_field = m_field_list[5];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	hide_state = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto51404010>("Proto51404010", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	// Slot 0 is pointed at cloak_info again because Deserialize leaves it null; without this step,
	// it would still be null after a Deserialize.
	m_field_list[0].object_value = cloak_info;
	m_field_list[1].int32_value = cloak_resource_purple;
	m_field_list[2].int32_value = cloak_resource_orange;
	m_field_list[3].int32_value = cloak_resource_red;
	m_field_list[4].int32_value = cloak_resource_pink;
	m_field_list[5].int32_value = hide_state;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	// Decoded entries are appended to the emptied cloak_info, then the decoded list is cleared and
	// detached. For example, a decoded list of 4 leaves cloak_info with 4 entries and slot 0 null.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.cloak_info.Add(list[i] as ProtoCloakInfo);
		}
		list.Clear();
	}

	// The four counters are read from slots 1 to 4, matching the order Serialize wrote them.
	proto_field = m_field_list[1];
	cloak_resource_purple = (int)proto_field.int32_value;
	proto_field = m_field_list[2];
	cloak_resource_orange = (int)proto_field.int32_value;
	proto_field = m_field_list[3];
	cloak_resource_red = (int)proto_field.int32_value;
	proto_field = m_field_list[4];
	cloak_resource_pink = (int)proto_field.int32_value;
	proto_field = m_field_list[5];
	hide_state = (int)proto_field.int32_value;
}

}


public class Proto11404011 : ProtoMessage, IDisposable, IObjectInPool
{
public int cloak_id; //(披风id)
public Proto11404011()
{
	// There is one slot, slot 0, which holds cloak_id as an int.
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
	cloak_id = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404011>("Proto11404011", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = cloak_id;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	// reset runs first, so a cloak_id that the stream leaves unset reads back as 0.
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	cloak_id = (int)proto_field.int32_value;
}

}


public class Proto11404012 : ProtoMessage, IDisposable, IObjectInPool
{
public int cloak_id; //(披风id)
public Proto11404012()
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
	cloak_id = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404012>("Proto11404012", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = cloak_id;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	cloak_id = (int)proto_field.int32_value;
}

}


public class Proto11404013 : ProtoMessage, IDisposable, IObjectInPool
{
public List<ProtoDecomposeSoul> item_lilst = new List<ProtoDecomposeSoul>(); 
public Proto11404013()
{
	m_field_size = 1;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoDecomposeSoul";
		// item_lilst owns its ProtoDecomposeSoul entries, which are disposed before clearing; an
		// empty list skips the loop.
		if (item_lilst != null && item_lilst.Count > 0)
		{
			for (int i = 0; i < item_lilst.Count; i++)
			{
				item_lilst[i].Dispose();
			}
			item_lilst.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = item_lilst;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404013>("Proto11404013", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].object_value = item_lilst;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	// Decoded entries are moved into item_lilst. The as cast adds any entry that is not a
	// ProtoDecomposeSoul as null.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.item_lilst.Add(list[i] as ProtoDecomposeSoul);
		}
		list.Clear();
	}

}

}


public class Proto11404014 : ProtoMessage, IDisposable, IObjectInPool
{
public int item_id; //(提升碎片 和 合成的碎片 的ID)
public List<ProtoDecomposeSoul> cost_item_lilst = new List<ProtoDecomposeSoul>(); //(列表   0//为提升消耗材料   1//为合成消耗材料 共2个	)
public Proto11404014()
{
	// item_id sits in slot 0 and cost_item_lilst in slot 1.
	m_field_size = 2;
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
	item_id = 0;
	{
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoDecomposeSoul";
		// The disposal rule matches item_lilst in Proto11404013: the message owns these entries.
		if (cost_item_lilst != null && cost_item_lilst.Count > 0)
		{
			for (int i = 0; i < cost_item_lilst.Count; i++)
			{
				cost_item_lilst[i].Dispose();
			}
			cost_item_lilst.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = cost_item_lilst;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404014>("Proto11404014", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = item_id;
	m_field_list[1].object_value = cost_item_lilst;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	item_id = (int)proto_field.int32_value;
	proto_field = m_field_list[1];
	// Decoded cost entries are copied into the emptied cost_item_lilst. The count is not checked,
	// so a decoded list of any length is taken as it is.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.cost_item_lilst.Add(list[i] as ProtoDecomposeSoul);
		}
		list.Clear();
	}

}

}


public class Proto11404016 : ProtoMessage, IDisposable, IObjectInPool
{
public int cloak_id; //(披风id)
public int illusion_switch; //(披风幻化开关 0关 1开)
public Proto11404016()
{
	// cloak_id is in slot 0 and illusion_switch in slot 1, both plain ints. Neither is
	// range-checked, so values other than 0 and 1 pass through.
	m_field_size = 2;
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
	cloak_id = 0;
	{
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	illusion_switch = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404016>("Proto11404016", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = cloak_id;
	m_field_list[1].int32_value = illusion_switch;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	cloak_id = (int)proto_field.int32_value;
	proto_field = m_field_list[1];
	// illusion_switch is read as a raw int, unlike the bool fields elsewhere, which turn any
	// nonzero value into true.
	illusion_switch = (int)proto_field.int32_value;
}

}


public class Proto11404015 : ProtoMessage, IDisposable, IObjectInPool
{
public int cloak_id; //(披风id)
public Proto11404015()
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
	cloak_id = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404015>("Proto11404015", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = cloak_id;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	// reset runs first, so cloak_id is 0 when the stream gives none.
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	cloak_id = (int)proto_field.int32_value;
}

}


public class Proto11404017 : ProtoMessage, IDisposable, IObjectInPool
{
public int cloak_id; //(披风id)
public Proto11404017()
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
	cloak_id = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11404017>("Proto11404017", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = cloak_id;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	// reset runs first, so cloak_id is 0 when the stream gives none.
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	cloak_id = (int)proto_field.int32_value;
}

}
}
