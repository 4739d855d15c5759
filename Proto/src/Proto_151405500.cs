/*
 * Two pooled messages built on the ProtoMessage slot pattern. Fields are copied into numbered
 * slots before serialize_stream and back out after unserialize_stream, and reset clears both sides
 * first. The first message carries only draw_type; the second adds cur_integral and a list of
 * pooled ProtoItem entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
			public class Proto11401511 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 draw_type;

		public Proto11401511()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			draw_type  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401511", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = draw_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			draw_type = field.int32_value;
		}
    }
    
		/// <summary>
		/// The slot order is draw_type 0, reward 1, cur_integral 2, which differs from the order
		/// the fields are declared in; only the slot index matters to the copies.
		/// </summary>
		public class Proto51401511 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 draw_type;
		public Int32 cur_integral;
		public List<ProtoItem> reward = new List<ProtoItem>();

		public Proto51401511()
        {
            m_field_size = 3;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			draw_type  = 0;


			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Reward items from the previous message are returned to the pool one by one before
			// Clear. The list is reattached when Deserialize has left the slot null.
			if (reward != null && reward.Count > 0)
			{
				for (int i = 0;i < reward.Count ; i++)
				{
					reward[i].Dispose();
				}
				reward.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = reward;
			}
			else
			{
				((IList)field.object_value).Clear();
			}

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			cur_integral  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401511", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = draw_type;
            m_field_list[1].object_value = reward;
            m_field_list[2].int32_value = cur_integral;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			draw_type = field.int32_value;

			field = m_field_list[1];
			// Items move from the slot's list into reward, and the slot is nulled and its list
			// emptied so reward alone holds them. For example, two items read from the stream end
			// as reward [i0, i1] and are recycled by the next reset.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i =0;i < list.Count ;i++)
				{
					reward.Add( list[i] as ProtoItem);
				}
				
				list.Clear();
			}

			field = m_field_list[2];
			cur_integral = field.int32_value;
		}
    }
    
}
