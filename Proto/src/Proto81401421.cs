/*
 * Wraps one nested ProtoWedKeepsake, keepsake_info, in slot 0 under type code 8 with the type name
 * ProtoWedKeepsake. The field initializer gets it from ProtoFactory before the constructor body
 * runs, so reset, when keepsake_info is set, resets it in place and attaches it to the slot.
 * Deserialize disposes the current object, adopts whatever the slot holds after
 * unserialize_stream, and then nulls the slot.
 */
using System;

namespace Proto
{
	public class Proto81401421 : ProtoMessage, IDisposable, IObjectInPool
	{

		public ProtoWedKeepsake keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;

		public Proto81401421() {
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoWedKeepsake";
			if (keepsake_info != null) 
			{
				keepsake_info.reset();
			}
			else
			{
				keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;
			}
			field.object_value = keepsake_info;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401421>("Proto81401421", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.object_value = keepsake_info;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			if (keepsake_info != null)
			{
				keepsake_info.Dispose();
			}
			keepsake_info = field.object_value as ProtoWedKeepsake;
			// Nulling the slot leaves keepsake_info as its only holder; the next reset or
			// Serialize attaches it again.
			field.object_value = null;
		}
	}
}
