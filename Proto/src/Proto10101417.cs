/*
 * Moves three int values, hour_tick, min_tick and now_held, through field slots 0, 1 and 2 in that
 * order, and reset stamps each slot with type code 1 and value 0. Serialize fills the slots and
 * then calls serialize_stream, Deserialize resets, calls unserialize_stream and copies the slots
 * back, and Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
	public class Proto10101417 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int hour_tick = 0;
		public int min_tick = 0;
		public int now_held = 0;

		public Proto10101417() {
			m_field_size = 3;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			hour_tick = 0;
	
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			min_tick = 0;
	
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			now_held = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101417>("Proto10101417", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int32_value = hour_tick;

			field = m_field_list[1];
			field.int32_value = min_tick;

			field = m_field_list[2];
			field.int32_value = now_held;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Because reset runs first, a slot that the stream leaves untouched reads back as 0
			// rather than as a value from an earlier use of this instance.
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			hour_tick = field.int32_value;

			field = m_field_list[1];
			min_tick = field.int32_value;

			field = m_field_list[2];
			now_held = field.int32_value;
		}
	}
}
