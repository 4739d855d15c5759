/*
 * Holds two repeated values, a list of ProtoItem and a list of ints, and keeps them in step with
 * the base field table. The constructor sets the slot count, builds the table and calls reset,
 * which disposes the old items and empties both lists. Serialize points the slots at the lists
 * before writing. Deserialize resets, reads, then moves the read entries into the members and
 * unlinks the slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class Proto80105602 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public List<ProtoItem> all_outbid_info = new List<ProtoItem>();
		 public List<int> update_time = new List<int>();
		public Proto80105602()
		{
			m_field_size = 2;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoItem";

			if (all_outbid_info != null && all_outbid_info.Count > 0)
			{
				for (int i = 0; i < all_outbid_info.Count; ++i)
				{
					all_outbid_info[i].Dispose();
				}
                            
				all_outbid_info.Clear();

			}

			// After a Deserialize this slot is null, so reset links all_outbid_info into it again;
			// if the slot still holds a list, that list is only cleared.
			if (field.object_value == null)
			{
				field.object_value = all_outbid_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = eFieldType.RepeatedInt32;
			update_time.Clear();

			if (field.object_value == null)
			{
				field.object_value = update_time;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80105602>("Proto80105602",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = all_outbid_info;
			m_field_list[1].object_value = update_time;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					all_outbid_info.Add(list[i] as ProtoItem);
				}

				list.Clear();
			}

			field = m_field_list[1];
			// update_time takes the read list itself and copies no entries. It becomes null if the
			// slot holds nothing of type List<int>.
			update_time = field.object_value as List<int>;

			field.object_value = null;
		}
	}
}
