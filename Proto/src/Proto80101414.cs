/*
 * Moves three values through fixed slots: role_id as a long in slot 0 (type code 2, int64_value),
 * role_name as a string in slot 1 (type code 7, string_value) and sex as an int in slot 2 (type
 * code 1, int32_value). Serialize fills the slots before calling serialize_stream, Deserialize
 * resets, calls unserialize_stream and copies them back, and Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
	public class Proto80101414 : ProtoMessage, IDisposable, IObjectInPool
	{

		public long role_id = 0;
		public string role_name = "";
		public int sex = 0;

		public Proto80101414() {
			m_field_size = 3;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
	
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			role_name = "";
	
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80101414>("Proto80101414", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int64_value = role_id;

			field = m_field_list[1];
			field.string_value = role_name;

			field = m_field_list[2];
			field.int32_value = sex;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first makes role_name the empty string and the numbers 0 for any slot that
			// the stream leaves unset.
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			role_name = field.string_value;

			field = m_field_list[2];
			sex = field.int32_value;
		}
	}
}
