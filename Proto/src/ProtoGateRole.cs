/*
 * Holds a role as five fields, each kept in the m_field_list slot that matches its declaration
 * order: role_id (long), name (string) and three ints. reset zeroes slots and members, Serialize
 * copies members into slots and writes, and Deserialize resets, reads and copies the values back
 * out.
 */
using System;

namespace Proto
{
// role info in gate server
public class ProtoGateRole:ProtoMessage,System.IDisposable, IObjectInPool
{
	public long role_id;
	public string name = "";
	public int level;
	public int sex;
	public int career;

	public ProtoGateRole()
	{
		// Matches the five slots used below, so it must change together with reset, Serialize and
		// Deserialize.
		m_field_size = 5;
		init_fields();
		reset();
	} 

	public void reset()
	{
		ProtoField tmp = m_field_list[0];
		tmp.field_type = 2;
		tmp.int64_value = 0;
		role_id = 0;

		tmp = m_field_list[1];
		tmp.field_type = 7;
		tmp.string_value = "";
		name = "";

		tmp = m_field_list[2];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		level = 0;

		tmp = m_field_list[3];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		sex = 0;

		tmp = m_field_list[4];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		career = 0;

	} 
	/// <summary>
	/// Hands the instance to ProtoFactory.recycle_instance under its type name.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoGateRole>("ProtoGateRole", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].int64_value = role_id;
		m_field_list [1].string_value = name;
		m_field_list [2].int32_value = level;
		m_field_list [3].int32_value = sex;
		m_field_list [4].int32_value = career;
		serialize_stream (stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField tmp = null;

		tmp = m_field_list[0];
		role_id = tmp.int64_value;

		tmp = m_field_list[1];
		name = tmp.string_value;

		tmp = m_field_list[2];
		level = tmp.int32_value;

		tmp = m_field_list[3];
		sex = tmp.int32_value;

		tmp = m_field_list[4];
		career = tmp.int32_value;
	} 
}

}
