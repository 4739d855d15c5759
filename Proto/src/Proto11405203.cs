/*
 * Carries model_id and open_flag in two int32 slots. Serialize copies both into slots 0 and 1
 * before writing. Deserialize resets both to 0, reads the stream, and copies them back.
 */
using System;
//initializer
namespace Proto
{
	public class Proto11405203:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int model_id;//模式id
		public int open_flag;//是否一键全开

		//constructor
		public Proto11405203()
		{
			this.m_field_size=2;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			model_id=0;

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			open_flag=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11405203",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=model_id;
			// open_flag is an int, not a bool, so any int value is sent unchanged rather than
			// being reduced to 0 or 1.
			this.m_field_list[1].int32_value=open_flag;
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
			model_id=pf.int32_value;

			pf=this.m_field_list[1];
			open_flag=pf.int32_value;
		}
	}
}
