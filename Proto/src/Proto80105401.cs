/*
 * Carries four ints, finish_count, need, free and finish_tag, in slots 0 to 3 of the base-class
 * field list. Serialize copies them into the slots before serialize_stream. Deserialize zeroes
 * every slot, decodes, then reads each back from the same index, so any slot that the stream
 * leaves alone yields 0.
 */
using System;

namespace Proto 
{
public class Proto80105401 : ProtoMessage, IDisposable, IObjectInPool
{
public int finish_count; 
public int need; 
public int free;
public int finish_tag; 
public Proto80105401()
{
	// There are four slots. Adding a field means raising this count and adding matching blocks in
	// reset, Serialize and Deserialize.
	m_field_size = 4;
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
	finish_count = 0;
	{
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	need = 0;
	{
		ProtoField proto_field = m_field_list[2];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	free = 0;
	{
		ProtoField proto_field = m_field_list[3];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	finish_tag = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto80105401>("Proto80105401", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = finish_count;
	m_field_list[1].int32_value = need;
	m_field_list[2].int32_value = free;
	m_field_list[3].int32_value = finish_tag;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	finish_count = (int)proto_field.int32_value;
	proto_field = m_field_list[1];
	need = (int)proto_field.int32_value;
	proto_field = m_field_list[2];
	free = (int)proto_field.int32_value;
	proto_field = m_field_list[3];
	finish_tag = (int)proto_field.int32_value;
}

}
}
