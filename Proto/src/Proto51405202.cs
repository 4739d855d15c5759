/*
 * Carries model_level and debris_level in two int32 slots. Serialize copies both into slots 0 and
 * 1 before writing. Deserialize resets both to 0, reads the stream, and copies them back.
 */
using System;
//initializer
namespace Proto
{
	public class Proto51405202:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int model_level;
		public int debris_level;

		//constructor
		public Proto51405202()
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
			model_level=0;

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			debris_level=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto51405202",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=model_level;
			// The public fields are what get written, so values set directly on the slots are
			// overwritten here.
			this.m_field_list[1].int32_value=debris_level;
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
			model_level=pf.int32_value;

			pf=this.m_field_list[1];
			// If the stream leaves a slot untouched, its field keeps the 0 that reset gave it.
			debris_level=pf.int32_value;
		}
	}
}
