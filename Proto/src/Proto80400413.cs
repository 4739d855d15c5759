/*
 * Carries one list of ProtoPairLong messages in a slot that holds the list object. reset disposes
 * every entry, empties hatred_list, and links an empty slot to it. Deserialize copies the entries
 * from the list the stream left in the slot into hatred_list, then empties that list and nulls the
 * slot.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	//boss战仇恨值
	public class Proto80400413:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public List<ProtoPairLong> hatred_list=new List<ProtoPairLong>();//仇恨列表

		//constructor
		public Proto80400413()
		{
			this.m_field_size=1;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=108;//field_type_message
			pf.field_type_name="ProtoPairLong";//
			// Entries are disposed before the clear, so references taken from hatred_list must not
			// be used after a reset or Deserialize.
			if(this.hatred_list!=null)
			{
				if(this.hatred_list.Count>0)
				{
					for(int i=0;i<this.hatred_list.Count;i++)
					{
						((ProtoPairLong)this.hatred_list[i]).Dispose();
					}
					this.hatred_list.Clear();
				}
			}
			// The slot is null after every Deserialize, so this relinks it to hatred_list.
			if(pf.object_value==null)
			{
				pf.object_value=hatred_list;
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
			"Proto80400413",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=hatred_list;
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
			src_list = pf.object_value as System.Collections.IList;
			pf.object_value = null;
			if(src_list!=null)
			{
				for (int i = 0; i < src_list.Count; i++) 
				{
					// An entry that is not a ProtoPairLong is added as null, so the count still
					// matches the source list.
					hatred_list.Add(src_list[i] as ProtoPairLong);
				}
				src_list.Clear();
			}
		}
	}
}
