/*
 * Converts role-head data between public fields and numbered field slots in the ProtoMessage base
 * class. Proto10100011 carries one nested ProtoPairStrMap, while Proto50100041 and Proto50110011
 * each carry a list of them. In each class, reset writes slot metadata and empties values.
 * Serialize copies fields into the slots before serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then moves decoded values out and nulls the slot. Dispose returns the
 * instance to the ProtoFactory pool under its class name.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto 
{
public class Proto10100011 : ProtoMessage, IDisposable, IObjectInPool
{
/// <summary>
/// The instance comes from the factory by type name, so it may come from the pool; reset makes a
/// new one if this cast yields null.
/// </summary>
public ProtoPairStrMap role_head = ProtoFactory.Instance().create_instance("ProtoPairStrMap") as ProtoPairStrMap; 
public Proto10100011()
{
	// reset indexes m_field_list by slot, so the count is set before init_fields and must cover
	// slot 0.
	m_field_size = 1;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 8;
		proto_field.field_type_name = "ProtoPairStrMap";
		// The existing nested object is reused by resetting it; only a null role_head gets a fresh
		// factory instance.
		if (role_head != null)
		{
			role_head.reset();
		}
		else
		{
			role_head = ProtoFactory.Instance().create_instance("ProtoPairStrMap") as ProtoPairStrMap;
		}
		proto_field.object_value = role_head;
	}
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto10100011>("Proto10100011", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	// Deserialize leaves slot 0 null, so the slot is pointed at the current role_head again before
	// writing.
	m_field_list[0].object_value = role_head;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	// The old role_head is disposed and the object in slot 0 after decoding is adopted. Nulling
	// the slot leaves role_head as its only holder. A non-ProtoPairStrMap value gives null, and
	// the next reset replaces that null.
	if (this.role_head != null)
	{
		this.role_head.Dispose();
	}
	this.role_head = proto_field.object_value as ProtoPairStrMap;
	proto_field.object_value = null;
}

}


public class Proto50100041 : ProtoMessage, IDisposable, IObjectInPool
{
public List<ProtoPairStrMap> role_head_list = new List<ProtoPairStrMap>(); 
public Proto50100041()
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
		proto_field.field_type_name = "ProtoPairStrMap";
		// The elements are disposed before the list is cleared, because the message owns them; a
		// null or empty list skips this.
		if (role_head_list != null && role_head_list.Count > 0)
		{
			for (int i = 0; i < role_head_list.Count; i++)
			{
				role_head_list[i].Dispose();
			}
			role_head_list.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = role_head_list;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto50100041>("Proto50100041", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].object_value = role_head_list;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	// Decoded entries are appended to the list that reset just emptied, and then the decoded list
	// is cleared. For example, three decoded entries give role_head_list three entries.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.role_head_list.Add(list[i] as ProtoPairStrMap);
		}
		list.Clear();
	}

}

}


public class Proto50110011 : ProtoMessage, IDisposable, IObjectInPool
{
public List<ProtoPairStrMap> role_head_list = new List<ProtoPairStrMap>(); 
public Proto50110011()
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
		proto_field.field_type_name = "ProtoPairStrMap";
		if (role_head_list != null && role_head_list.Count > 0)
		{
			for (int i = 0; i < role_head_list.Count; i++)
			{
				role_head_list[i].Dispose();
			}
			role_head_list.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = role_head_list;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto50110011>("Proto50110011", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].object_value = role_head_list;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.role_head_list.Add(list[i] as ProtoPairStrMap);
		}
		list.Clear();
	}

}

}
}
