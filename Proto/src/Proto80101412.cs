/*
 * Moves a long, request_id, through slot 0 under type code 2, and a string, request_name, through
 * slot 1 under type code 7, which pairs with string_value. reset sets them to 0 and the empty
 * string, and Serialize fills the slots before calling serialize_stream. Deserialize resets, calls
 * unserialize_stream and copies the slots back.
 */
using System;

namespace Proto
{
	public class Proto80101412 : ProtoMessage, IDisposable, IObjectInPool
	{

		public long request_id = 0;
		public string request_name = "";

		public Proto80101412() {
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			request_id = 0;
	
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			request_name = "";
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80101412>("Proto80101412", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int64_value = request_id;

			field = m_field_list[1];
			field.string_value = request_name;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			request_id = field.int64_value;

			field = m_field_list[1];
			request_name = field.string_value;
		}
	}
}
