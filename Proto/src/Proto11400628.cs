/*
 * Carries one int, part, in int32 slot 0. Serialize copies it into the slot before
 * serialize_stream. Deserialize resets it to 0, runs unserialize_stream, then reads slot 0 back.
 */
using System;
//initializer
namespace Proto
{
	//10400628 芒种请求
	public class Proto11400628:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int part;//芒种部位

		//constructor
		public Proto11400628()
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
			part=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11400628",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The public field is what gets written, so a value set directly on the slot is
			// overwritten here.
			this.m_field_list[0].int32_value=part;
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
			part=pf.int32_value;
		}
	}
}
