/*
 * Carries one list of ProtoFantasticInfo messages in a slot that holds the list object. reset
 * disposes every entry, empties model_message, and links an empty slot to it. Deserialize copies
 * the entries from the list the stream left in the slot into model_message, then empties that list
 * and nulls the slot.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	//50405201 50XX副本信息请求
	public class Proto51405201:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public List<ProtoFantasticInfo> model_message=new List<ProtoFantasticInfo>();//模式选择状态

		//constructor
		public Proto51405201()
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
			pf.field_type_name="ProtoFantasticInfo";//
			// Entries are disposed before the clear, so references taken from model_message must
			// not be used after a reset or Deserialize.
			if(this.model_message!=null)
			{
				if(this.model_message.Count>0)
				{
					for(int i=0;i<this.model_message.Count;i++)
					{
						((ProtoFantasticInfo)this.model_message[i]).Dispose();
					}
					this.model_message.Clear();
				}
			}
			// The slot is null after every Deserialize, so this relinks it to model_message.
			if(pf.object_value==null)
			{
				pf.object_value=model_message;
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
			"Proto51405201",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=model_message;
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
					// An entry that is not a ProtoFantasticInfo is added as null, so the count
					// still matches the source list.
					model_message.Add(src_list[i] as ProtoFantasticInfo);
				}
				src_list.Clear();
			}
		}
	}
}
