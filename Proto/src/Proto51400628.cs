/*
 * Carries a bool, level_up, followed by three ints: part, mana_rank and mana_level. The bool is
 * stored as an int in slot 0, and the ints use slots 1 to 3. Serialize copies the fields into the
 * slots and writes them. Deserialize resets all four to false or 0, reads the stream, and copies
 * them back.
 */
using System;
//initializer
namespace Proto
{
	//50400628 50XX芒种返回
	public class Proto51400628:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public bool level_up;//芒种是否成功
		public int part;//芒种的部位
		public int mana_rank;//当前芒种阶数
		public int mana_level;//当前芒种星级

		//constructor
		public Proto51400628()
		{
			this.m_field_size=4;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=10;//field_type_bool
			pf.int32_value=0;
			level_up=false;

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			part=0;

			pf=this.m_field_list[2];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			mana_rank=0;

			pf=this.m_field_list[3];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			mana_level=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto51400628",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// true is written as 1 and false as 0.
			this.m_field_list[0].int32_value=level_up?1:0;
			this.m_field_list[1].int32_value=part;
			this.m_field_list[2].int32_value=mana_rank;
			this.m_field_list[3].int32_value=mana_level;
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
			level_up=pf.int32_value==0? false :true;

			pf=this.m_field_list[1];
			part=pf.int32_value;

			pf=this.m_field_list[2];
			mana_rank=pf.int32_value;

			pf=this.m_field_list[3];
			// If the stream leaves a slot untouched, its field keeps the 0 that reset gave it.
			mana_level=pf.int32_value;
		}
	}
}
