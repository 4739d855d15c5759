/*
 * Carries one task_id in int32 slot 0. Serialize copies the field into the slot and writes it.
 * Deserialize resets it to 0, reads the stream, and copies slot 0 back.
 */
using System;
//initializer
namespace Proto
{
	public class Proto11405212:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int task_id;//觉醒任务id

		//constructor
		public Proto11405212()
		{
			this.m_field_size=1;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			task_id=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11405212",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The public field is what gets written, so a value set directly on the slot is
			// overwritten here.
			this.m_field_list[0].int32_value=task_id;
			serialize_stream(stream);

		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			//object reset
			reset();

			//read begin
			unserialize_stream(stream);

			//requied
			ProtoField pf=null;

			pf=this.m_field_list[0];
			task_id=pf.int32_value;
		}
	}
}
