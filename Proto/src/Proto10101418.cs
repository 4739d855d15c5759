/*
 * Moves one int value, reply, through field slot 0, which reset sets to type code 1 and value 0.
 * Serialize copies reply into the slot before calling serialize_stream, Deserialize resets, reads
 * the stream and copies the slot back, and Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
	public class Proto10101418 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int reply = 0;

		public Proto10101418() {
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			reply = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101418>("Proto10101418", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int32_value = reply;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			reply = field.int32_value;
		}
	}
}
