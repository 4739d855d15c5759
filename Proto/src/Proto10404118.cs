/*
 * Carries two ints, type and wave, in slots 0 and 1. Serialize copies them into the slots before
 * serialize_stream. Deserialize zeroes both, decodes, then reads them back by the same index.
 */
using System;

namespace Proto 
{
public class Proto10404118 : ProtoMessage, IDisposable, IObjectInPool
{
public int type; //(玩法类型,1守护魔盒,2守护神樱)
public int wave; //(波次)
public Proto10404118()
{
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
	type = 0;
	{
		ProtoField proto_field = m_field_list[1];
		proto_field.field_type = 1;
		proto_field.int32_value = 0;
	}
	wave = 0;
}

public void Dispose()
{
	ProtoFactory.Instance().recycle_instance<Proto10404118>("Proto10404118", this);
}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = type;
	m_field_list[1].int32_value = wave;
	serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
	// reset runs first, so a slot that the stream leaves unset reads back as 0.
	reset();
	unserialize_stream(stream);
	ProtoField proto_field = null;
	proto_field = m_field_list[0];
	type = (int)proto_field.int32_value;
	proto_field = m_field_list[1];
	wave = (int)proto_field.int32_value;
}

}
}
