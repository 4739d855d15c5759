/*
 * Holds three pooled messages. Proto11400630 pairs a list of ints with rule_id, while
 * Proto11400631 and Proto11400632 each carry one int named part. Each class follows one cycle:
 * reset writes slot type codes and zeroes, Serialize copies fields into slots before
 * serialize_stream, and Deserialize resets, decodes, then reads the slots back by index.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto 
{
public class Proto11400630 : ProtoMessage, IDisposable, IObjectInPool
{
public List<int> pkg_index = new List<int>(); 
public int rule_id; //(洗练规则ID)
public Proto11400630()
{
	m_field_size = 2;
	init_fields();
	reset();
}

public void reset()
{
	{
		ProtoField proto_field = m_field_list[0];
		proto_field.field_type = 101;
		// Ints need no disposal, so the list is only cleared. Slot 0 is pointed back at pkg_index
		// when Deserialize has left it null.
		pkg_index.Clear();
		if (proto_field.object_value == null)
		{
			proto_field.object_value = pkg_index;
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
	rule_id = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11400630>("Proto11400630", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].object_value = pkg_index;
	m_field_list[1].int32_value = rule_id;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	// pkg_index is replaced by the decoded list object itself instead of being copied into. A
	// reference to the old pkg_index taken before Deserialize therefore stops tracking this
	// message.
	pkg_index = proto_field.object_value as List<int>;
	proto_field.object_value = null;
	proto_field = m_field_list[1];
	rule_id = (int)proto_field.int32_value;
}

}


public class Proto11400631 : ProtoMessage, IDisposable, IObjectInPool
{
public int part; //(跳转过去的前端界面id)
public Proto11400631()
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
	part = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11400631>("Proto11400631", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = part;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	// reset runs first, so part is 0 when the stream sets no value.
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	part = (int)proto_field.int32_value;
}

}


public class Proto11400632 : ProtoMessage, IDisposable, IObjectInPool
{
public int part; 
public Proto11400632()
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
	part = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto11400632>("Proto11400632", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = part;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	part = (int)proto_field.int32_value;
}

}
}
