using System;
//initializer
namespace Proto
{
	/// <summary>
	///51403841 合成神器碎片
	/// </summary>
	public class Proto51403841:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int state;//合成前状态 1满足材料可以直接合成,2满足道具，缺少其他碎片,3不满足材料

		//constructor
		public Proto51403841()
		{
			// One int32 slot; state stays 0 after reset, which is none of the values 1 to 3 in the
			// field comment.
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
			state=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto51403841",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// state is sent as is, with no check against 1, 2 or 3.
			this.m_field_list[0].int32_value=state;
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
			state=pf.int32_value;
		}
	}
}
