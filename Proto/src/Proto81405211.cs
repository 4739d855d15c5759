/*
 * Carries one 64-bit end_time in slot 0. Serialize copies it into the slot and writes it.
 * Deserialize resets it to 0, reads the stream, and copies slot 0 back.
 */
using System;
//initializer
namespace Proto
{
	//80405211 80XX获取20XX副本信息
	public class Proto81405211:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public long end_time;

		//constructor
		public Proto81405211()
		{
			this.m_field_size=1;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			// The slot is typed int64 and read through int64_value, so values above 2147483647
			// fit.
			pf.field_type=2;//field_type_int64
			pf.int64_value=0;
			end_time=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto81405211",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value=end_time;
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
			// If the stream leaves slot 0 untouched, end_time keeps the 0 that reset gave it.
			end_time=pf.int64_value;
		}
	}
}
