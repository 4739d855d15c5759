/*
 * Moves two int values, left_time in slot 0 and type in slot 1, each under type code 1. Serialize
 * copies both into their slots before calling serialize_stream, Deserialize calls reset and
 * unserialize_stream before copying them back, and Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
	public class Proto80400412 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int left_time = 0;
		public int type = 0;

		public Proto80400412() {
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
	
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400412>("Proto80400412", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int32_value = left_time;

			field = m_field_list[1];
			field.int32_value = type;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means that a slot the stream leaves unset yields 0 for its member.
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			left_time = field.int32_value;

			field = m_field_list[1];
			type = field.int32_value;
		}
	}
}
