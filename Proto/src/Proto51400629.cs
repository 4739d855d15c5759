/*
 * Carries part, an is_upgrade bool, refine_level and refine_progress in four slots, with the bool
 * stored as an int in slot 1. Serialize copies the fields into the slots and writes them.
 * Deserialize resets every field to false or 0, reads the stream, and copies each slot back.
 */
using System;
//initializer
namespace Proto
{
	//50400629 50XX锻造装备返回
	public class Proto51400629:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int part;
		public bool is_upgrade;//是否锻造成功
		public int refine_level;//锻造等级
		public int refine_progress;//锻造进度

		//constructor
		public Proto51400629()
		{
			this.m_field_size=4;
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
			is_upgrade=false;

			pf=this.m_field_list[2];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			refine_level=0;

			pf=this.m_field_list[3];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			refine_progress=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto51400629",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=part;
			// true is written as 1 and false as 0.
			this.m_field_list[1].int32_value=is_upgrade?1:0;
			this.m_field_list[2].int32_value=refine_level;
			this.m_field_list[3].int32_value=refine_progress;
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
			// Any nonzero value reads as true, so -1 or 2 both give true. Only 0 gives false.
			is_upgrade=pf.int32_value==0? false :true;

			pf=this.m_field_list[2];
			refine_level=pf.int32_value;

			pf=this.m_field_list[3];
			// If the stream leaves a slot untouched, its field keeps the 0 that reset gave it.
			refine_progress=pf.int32_value;
		}
	}
}
