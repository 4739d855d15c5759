/*
 * Carries part, auto_refine and cost_level in three slots, with the bool stored as an int in a
 * slot typed as bool. Serialize copies the fields into the slots and then writes. Deserialize
 * resets, reads the stream, and copies the slots back into the fields.
 */
using System;
//initializer
namespace Proto
{
	//10400629 锻造请求
	public class Proto11400629:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int part;//锻造部位
		public bool auto_refine;//是否自动锻造
		public int cost_level;//花费等级

		//constructor
		public Proto11400629()
		{
			this.m_field_size=3;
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

			pf=this.m_field_list[1];
			pf.field_type=10;//field_type_bool
			pf.int32_value=0;
			auto_refine=false;

			pf=this.m_field_list[2];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			cost_level=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11400629",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=part;
			// true is written as 1 and false as 0.
			this.m_field_list[1].int32_value=auto_refine?1:0;
			this.m_field_list[2].int32_value=cost_level;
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

			pf=this.m_field_list[1];
			// Any nonzero value reads as true, so 2 or -1 both give auto_refine true. Only 0 gives
			// false.
			auto_refine=pf.int32_value==0? false :true;

			pf=this.m_field_list[2];
			cost_level=pf.int32_value;
		}
	}
}
