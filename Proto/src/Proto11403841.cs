/*
 * Carries an item id, a cost item id and index, and a list of ProtoPairObj entries in four slots,
 * where slot 3 holds a list object. reset disposes every entry in cost_list, empties it, and links
 * slot 3 to cost_list when the slot is empty. Deserialize moves entries from the list the stream
 * left in slot 3 into cost_list, then empties that list and nulls the slot.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	/// <summary>
	///20XX神器碎片合成请求
	/// </summary>
	public class Proto11403841:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int item_id;
		public int cost_item_id;//消耗材料id
		public int cost_item_index;//消耗材料index
		/// <summary>
		/// Slot 3 refers to this list object itself, so Serialize writes whatever it contains at
		/// that moment.
		/// </summary>
		public List<ProtoPairObj> cost_list=new List<ProtoPairObj>();//此合成所需材料合成列表

		//constructor
		public Proto11403841()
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
			item_id=0;

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			cost_item_id=0;

			pf=this.m_field_list[2];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			cost_item_index=0;

			pf=this.m_field_list[3];
			pf.field_type=108;//field_type_message
			pf.field_type_name="ProtoPairObj";//
			// Each entry is disposed before the clear, so references taken from cost_list must not
			// be used after a reset or Deserialize.
			if(this.cost_list!=null)
			{
				if(this.cost_list.Count>0)
				{
					for(int i=0;i<this.cost_list.Count;i++)
					{
						((ProtoPairObj)this.cost_list[i]).Dispose();
					}
					this.cost_list.Clear();
				}
			}
			// After Deserialize the slot is null, so the next reset links it back to cost_list.
			// Otherwise the list the slot holds is emptied.
			if(pf.object_value==null)
			{
				pf.object_value=cost_list;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto11403841",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=item_id;
			this.m_field_list[1].int32_value=cost_item_id;
			this.m_field_list[2].int32_value=cost_item_index;
			this.m_field_list[3].object_value=cost_list;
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
			System.Collections.IList src_list=null;

			pf=this.m_field_list[0];
			item_id=pf.int32_value;

			pf=this.m_field_list[1];
			cost_item_id=pf.int32_value;

			pf=this.m_field_list[2];
			cost_item_index=pf.int32_value;

			pf=this.m_field_list[3];
			src_list = pf.object_value as System.Collections.IList;
			// The slot is nulled before the copy, so the stream's list is detached from this
			// message.
			pf.object_value = null;
			if(src_list!=null)
			{
				for (int i = 0; i < src_list.Count; i++) 
				{
					// An element that is not a ProtoPairObj is added as null, so the count still
					// matches the source list.
					cost_list.Add(src_list[i] as ProtoPairObj);
				}
				src_list.Clear();
			}
		}
	}
}
