/*
 * Moves two int values, script_type and script_degree, between public members and the inherited
 * field slots 0 and 1, which reset stamps with type code 1 and value 0. Serialize copies the
 * members into the slots and then calls serialize_stream. Deserialize runs reset, then
 * unserialize_stream, then copies the slots back, and Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
	public class Proto10100325 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int script_type = 0;
		public int script_degree = 0;

		public Proto10100325() {
			// Set before init_fields so that reset, which runs next, can index slots 0 and 1.
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
	
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100325>("Proto10100325", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int32_value = script_type;

			field = m_field_list[1];
			field.int32_value = script_degree;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			script_type = field.int32_value;

			field = m_field_list[1];
			script_degree = field.int32_value;
		}
	}
}
