/*
 * Carries two string lists, league_list and last_list, in slots 0 and 1 under type code 107, and
 * two int values, state and wday, in slots 2 and 3. The lists travel by reference: reset and
 * Serialize attach the member lists to the slots, while Deserialize adopts whatever list the slots
 * hold after unserialize_stream and then detaches it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100661 : ProtoMessage, IDisposable, IObjectInPool
	{

		public List<string> league_list = new List<string>();
		public List<string> last_list = new List<string>();
		public int state = 0;
		public int wday = 0;

		public Proto50100661() {
			m_field_size = 4;
			init_fields ();
			reset ();
		}

		public void reset() {
			ProtoField field = null;
	
			field = m_field_list[0];
			field.field_type = 107;
			// Empties the member list. If the slot is empty, it then attaches that list; otherwise
			// it empties the list already in the slot, which after Serialize is this same list.
			league_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = league_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
	
			field = m_field_list[1];
			field.field_type = 107;
			last_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = last_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
	
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			state = 0;
	
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			wday = 0;
		}	

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100661>("Proto50100661", this);
		}


		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			// The slots are attached again here because Deserialize leaves them null.
			field.object_value = league_list;

			field = m_field_list[1];
			field.object_value = last_list;

			field = m_field_list[2];
			field.int32_value = state;

			field = m_field_list[3];
			field.int32_value = wday;

			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			field = m_field_list[0];
			league_list = field.object_value as List<string>;
			// Nulling the slot leaves league_list as the only holder of the list read from the
			// stream, and the next reset or Serialize attaches it again.
			field.object_value = null;

			field = m_field_list[1];
			last_list = field.object_value as List<string>;
			field.object_value = null;

			field = m_field_list[2];
			state = field.int32_value;

			field = m_field_list[3];
			wday = field.int32_value;
		}
	}
}
