/*
 * Wraps one nested ProtoTaskInfo, league_task, in slot 0 under type code 8 with the type name
 * ProtoTaskInfo. The field initializer gets this object from ProtoFactory before the constructor
 * body runs, so reset, when league_task is set, resets it in place and attaches it to the slot.
 * Deserialize disposes the current object, adopts the object that the slot holds after
 * unserialize_stream, and then detaches it from the slot.
 */
using System;

namespace Proto
{
	public class Proto51400339 : ProtoMessage, IDisposable, IObjectInPool
	{

		public ProtoTaskInfo league_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;

		public Proto51400339() {
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoTaskInfo";
			if (league_task != null) 
			{
				league_task.reset();
			}
			else
			{
				// Only reached when league_task is null; the new object is then attached to the
				// slot below.
				league_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
			}
			field.object_value = league_task;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400339>("Proto51400339", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.object_value = league_task;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			if (league_task != null)
			{
				league_task.Dispose();
			}
			league_task = field.object_value as ProtoTaskInfo;
			field.object_value = null;
		}
	}
}
