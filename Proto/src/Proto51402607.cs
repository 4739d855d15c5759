/*
 * Carries one list of int ids in a slot typed as repeated int32 that holds the list object itself.
 * reset empties the list and links an empty slot to it. Serialize points the slot at the list
 * before writing. Deserialize adopts the list the stream left in the slot and then nulls the slot.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	//50402607 50XX激活套装
	public class Proto51402607:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public List<int> acti_suit_list=new List<int>();//已激活的套装

		//constructor
		public Proto51402607()
		{
			this.m_field_size=1;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=101;//field_type_int32_repeated
			this.acti_suit_list.Clear();
			// The slot is null after every Deserialize, so this relinks it to acti_suit_list.
			// Otherwise the list the slot holds is emptied.
			if(pf.object_value==null)
			{
				pf.object_value=acti_suit_list;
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
			"Proto51402607",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=acti_suit_list;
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
			// acti_suit_list becomes the slot's list object rather than a copy of it.
			acti_suit_list=pf.object_value as List<int>;
			pf.object_value=null;
		}
	}
}
