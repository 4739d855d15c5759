/*
 * Carries an item_id and an index in two int32 slots. Serialize copies both into slots 0 and 1 and
 * writes them. Deserialize resets both to 0 before reading them back from the same slots.
 */
using System;
//initializer
namespace Proto
{
	//10403402 替换一件装备，收装备
	public class Proto11403402:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int item_id;//物品id
		/// <summary>
		/// The index is sent exactly as given and no range check happens in this class. Under the
		/// ranges described on this field, 1005 would name equipment part 5.
		/// </summary>
		public int index;//物品的下标，index小于1000时为玩家物品密集数组下标，大于1000时小于2000时为全身装备部位下标+1000，大于2000时为玩家悬浮物品密集数组下标

		//constructor
		public Proto11403402()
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
			item_id=0;

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			index=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11403402",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=item_id;
			this.m_field_list[1].int32_value=index;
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
			item_id=pf.int32_value;

			pf=this.m_field_list[1];
			index=pf.int32_value;
		}
	}
}
