/*
 * Moves an int, now_held, through slot 0 under type code 1, and a long, subscribe_time, through
 * slot 1 under type code 2, which pairs with int64_value. Serialize fills both slots before
 * calling serialize_stream, Deserialize resets, calls unserialize_stream and copies the slots
 * back, and Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
	public class Proto50101417 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int now_held = 0;
		public long subscribe_time = 0;

		public Proto50101417() {
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			now_held = 0;
	
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			subscribe_time = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101417>("Proto50101417", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int32_value = now_held;

			field = m_field_list[1];
			field.int64_value = subscribe_time;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			now_held = field.int32_value;

			field = m_field_list[1];
			// Slot 1 is read through int64_value, the property that reset paired with type code 2.
			subscribe_time = field.int64_value;
		}
	}
}
