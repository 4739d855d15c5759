/*
 * Carries one bool, exp_dragon, stored as an int in a slot typed as bool. Serialize writes 1 for
 * true and 0 for false. Deserialize resets it to false and then reads it back.
 */
using System;
//initializer
namespace Proto
{
	public class Proto11403907:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public bool exp_dragon;

		//constructor
		public Proto11403907()
		{
			this.m_field_size=1;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=10;//field_type_bool
			pf.int32_value=0;
			exp_dragon=false;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11403907",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=exp_dragon?1:0;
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
			// Any nonzero value reads as true, so 2 gives true. Only 0 gives false.
			exp_dragon=pf.int32_value==0? false :true;
		}
	}
}
