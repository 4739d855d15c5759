/*
 * Carries one suit_id in int32 slot 0. Serialize copies the field into the slot and writes it.
 * Deserialize resets the field to 0, reads the stream, and copies slot 0 back.
 */
using System;
//initializer
namespace Proto
{
	//10402607 激活套装
	public class Proto11402607:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int suit_id;//套装id

		//constructor
		public Proto11402607()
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
			suit_id=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11402607",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=suit_id;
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
			// If the stream leaves slot 0 untouched, suit_id keeps the 0 that reset gave it.
			suit_id=pf.int32_value;
		}
	}
}
