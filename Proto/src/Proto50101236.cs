/*
 * Holds two pooled messages that share a draw_type field. Proto11401510 carries only draw_type.
 * Proto51401510 adds a list of ProtoItem rewards and cur_integral, in slots 0, 1 and 2. reset,
 * Serialize and Deserialize all use the same slot index for each field.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto 
{
public class Proto11401510 : ProtoMessage, IDisposable, IObjectInPool
{
public int draw_type; 
public Proto11401510()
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
	draw_type = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11401510>("Proto11401510", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = draw_type;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	draw_type = (int)proto_field.int32_value;
}

}


public class Proto51401510 : ProtoMessage, IDisposable, IObjectInPool
{
public int draw_type; 
public List<ProtoItem> reward = new List<ProtoItem>();
public int cur_integral; 
public Proto51401510()
{
	m_field_size = 3;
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
	draw_type = 0;
	{
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 108;
		proto_field.field_type_name = "ProtoItem";
		// Each reward item is disposed before the list is cleared, so the message owns its
		// ProtoItem elements. Callers should not keep an element past the next reset or
		// Deserialize.
		if (reward != null && reward.Count > 0)
		{
			for (int i = 0; i < reward.Count; i++)
			{
				reward[i].Dispose();
			}
			reward.Clear();
		}

		if (proto_field.object_value == null)
		{
			proto_field.object_value = reward;
		}
		else
		{
			(proto_field.object_value as IList).Clear();
		}

	}
	{
		ProtoField proto_field = m_field_list[2];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	cur_integral = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto51401510>("Proto51401510", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = draw_type;
	m_field_list[1].object_value = reward;
	m_field_list[2].int32_value = cur_integral;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	IList list = null;
	proto_field = m_field_list[0];
	draw_type = (int)proto_field.int32_value;
	proto_field = m_field_list[1];
	// Decoded rewards are appended to the just-emptied reward list, and then the decoded list is
	// cleared. Slot 1 stays null until the next reset or Serialize points it at reward again.
	list = proto_field.object_value as IList;
	proto_field.object_value = null;
	if (list != null)
	{
		for (int i = 0; i < list.Count; i++)
		{
			this.reward.Add(list[i] as ProtoItem);
		}
		list.Clear();
	}

	proto_field = m_field_list[2];
	cur_integral = (int)proto_field.int32_value;
}

}
}
