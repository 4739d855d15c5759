/*
 * Holds three int fields, item_id, item_index and item_type, in m_field_list slots 0 to 2. reset
 * zeroes them, Serialize copies the members into the slots and writes, and Deserialize resets,
 * reads and copies them back.
 */
using System;

namespace Proto
{
    public class ProtoPackageItem:ProtoMessage,System.IDisposable, IObjectInPool
{
	public int item_id;
	public int item_index;
	public int item_type;

	public ProtoPackageItem()
	{
		m_field_size = 3;
		init_fields();
		reset();
	} 

	public void reset()
	{
		ProtoField tmp = m_field_list[0];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		item_id = 0;

		tmp = m_field_list[1];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		item_index = 0;

		tmp = m_field_list[2];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		item_type = 0;

	} 
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoPackageItem>("ProtoPackageItem", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].int32_value = item_id;
		m_field_list [1].int32_value = item_index;
		m_field_list [2].int32_value = item_type;
		serialize_stream (stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first so members and slots start from 0 before unserialize_stream fills the
		// slots.
		reset ();
		unserialize_stream (stream);
		ProtoField tmp = null;

		tmp = m_field_list[0];
		item_id = tmp.int32_value;

		tmp = m_field_list[1];
		item_index = tmp.int32_value;

		tmp = m_field_list[2];
		item_type = tmp.int32_value;
	} 
}

}
