/*
 * Carries two lists of int ids, each in a slot typed as repeated int32 that holds the list object
 * itself. reset empties both lists and points each empty slot at its list. Serialize points the
 * slots at the current lists before writing. Deserialize adopts the lists the stream left in the
 * slots as its fields, then nulls the slots.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	//50402606 50XX套装返回
	public class Proto51402606:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public List<int> acti_suit_list=new List<int>();//已激活的套装id列表
		public List<int> acti_item_list=new List<int>();//已激活的额外词条（已废弃）

		//constructor
		public Proto51402606()
		{
			this.m_field_size=2;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=101;//field_type_int32_repeated
			this.acti_suit_list.Clear();
			// A null slot is linked to acti_suit_list. A slot that still holds a list has that
			// list emptied instead.
			if(pf.object_value==null)
			{
				pf.object_value=acti_suit_list;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}

			pf=this.m_field_list[1];
			pf.field_type=101;//field_type_int32_repeated
			this.acti_item_list.Clear();
			if(pf.object_value==null)
			{
				pf.object_value=acti_item_list;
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
			"Proto51402606",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=acti_suit_list;
			this.m_field_list[1].object_value=acti_item_list;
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
			// The field now refers to the list object from slot 0 instead of copying into the
			// earlier list.
			acti_suit_list=pf.object_value as List<int>;
			// Nulling the slot lets the next reset relink it to whatever list the field holds at
			// that time.
			pf.object_value=null;

			pf=this.m_field_list[1];
			acti_item_list=pf.object_value as List<int>;
			pf.object_value=null;
		}
	}
}
