/*
 * Pooled messages that mix Int32, Int64, Double and string slots, plus two classes whose single
 * slot is a list of pooled ProtoThreeObj or ProtoPairObj entries. Scalar fields are copied into
 * numbered slots before serialize_stream and back after unserialize_stream, and reset zeroes both
 * sides first. In the list classes, reset recycles each entry through Dispose and empties the
 * list, and Serialize reattaches the list to its slot. Deserialize moves entries from the slot's
 * list into the field's list, leaving that list as their single holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
			/// <summary>
			/// Six slots alternating Int64 and Int32: owner_id, type, role_id, shape_id, partner_id
			/// and bath_sun_type at indexes 0 to 5.
			/// </summary>
			public class Proto80402201 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int64 owner_id;
		public Int32 type;
		public Int64 role_id;
		public Int32 shape_id;
		public Int64 partner_id;
		public Int32 bath_sun_type;

		public Proto80402201()
        {
            // The count must cover indexes 0 to 5, which reset indexes right after init_fields.
            m_field_size = 6;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			owner_id  = 0;


			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;


			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			role_id  = 0;


			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			shape_id  = 0;


			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			partner_id  = 0;


			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			bath_sun_type  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80402201", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // The field-to-slot copies must follow the index order set in reset. Swapping two
            // indexes of the same kind would swap the values silently.
            m_field_list[0].int64_value = owner_id;
            m_field_list[1].int32_value = type;
            m_field_list[2].int64_value = role_id;
            m_field_list[3].int32_value = shape_id;
            m_field_list[4].int64_value = partner_id;
            m_field_list[5].int32_value = bath_sun_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			owner_id = field.int64_value;

			field = m_field_list[1];
			type = field.int32_value;

			field = m_field_list[2];
			role_id = field.int64_value;

			field = m_field_list[3];
			shape_id = field.int32_value;

			field = m_field_list[4];
			partner_id = field.int64_value;

			field = m_field_list[5];
			bath_sun_type = field.int32_value;
		}
    }
    
		/// <summary>
		/// Eleven slots: two Double values (code 6), six Int32 values, one string (code 7) and two
		/// Int64 values.
		/// </summary>
		public class Proto80402202 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Double total_exp;
		public Double interaction_exp;
		public Int32 exp_multi;
		public Int32 act_left_time;
		public Int32 sun_bath_state;
		public Int32 interaction_count;
		public Int32 packet_left_time;
		public Int32 sun_bath_type;
		public string partner_name = "";
		public Int64 partner_id;
		public Int64 role_id;

		public Proto80402202()
        {
            m_field_size = 11;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			// Double slots pair code 6 with double_value, and both total_exp and interaction_exp
			// use it.
			field.field_type = 6;
			field.double_value = 0;
			total_exp  = 0;


			field = m_field_list[1];
			field.field_type = 6;
			field.double_value = 0;
			interaction_exp  = 0;


			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			exp_multi  = 0;


			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			act_left_time  = 0;


			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			sun_bath_state  = 0;


			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			interaction_count  = 0;


			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			packet_left_time  = 0;


			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			sun_bath_type  = 0;


			field = m_field_list[8];
			// partner_name resets to an empty string, not null, the same as its initializer.
			field.field_type = 7;
			field.string_value = "";
			partner_name  = "";


			field = m_field_list[9];
			field.field_type = 2;
			field.int64_value = 0;
			partner_id  = 0;


			field = m_field_list[10];
			field.field_type = 2;
			field.int64_value = 0;
			role_id  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80402202", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each of the eleven fields is copied into its slot before serialize_stream. A field
            // left out here would go out as whatever reset or the last call left in its slot.
            m_field_list[0].double_value = total_exp;
            m_field_list[1].double_value = interaction_exp;
            m_field_list[2].int32_value = exp_multi;
            m_field_list[3].int32_value = act_left_time;
            m_field_list[4].int32_value = sun_bath_state;
            m_field_list[5].int32_value = interaction_count;
            m_field_list[6].int32_value = packet_left_time;
            m_field_list[7].int32_value = sun_bath_type;
            m_field_list[8].string_value = partner_name;
            m_field_list[9].int64_value = partner_id;
            m_field_list[10].int64_value = role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			// After reset zeroes all eleven slots, unserialize_stream fills them and each is
			// copied back by index.
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			total_exp = field.double_value;

			field = m_field_list[1];
			interaction_exp = field.double_value;

			field = m_field_list[2];
			exp_multi = field.int32_value;

			field = m_field_list[3];
			act_left_time = field.int32_value;

			field = m_field_list[4];
			sun_bath_state = field.int32_value;

			field = m_field_list[5];
			interaction_count = field.int32_value;

			field = m_field_list[6];
			packet_left_time = field.int32_value;

			field = m_field_list[7];
			sun_bath_type = field.int32_value;

			field = m_field_list[8];
			partner_name = field.string_value;

			field = m_field_list[9];
			partner_id = field.int64_value;

			field = m_field_list[10];
			role_id = field.int64_value;
		}
    }
    
		/// <summary>
		/// Holds only role_list, a list of pooled ProtoThreeObj entries in slot 0.
		/// </summary>
		public class Proto80402203 : ProtoMessage,IDisposable, IObjectInPool
		{
		public List<ProtoThreeObj> role_list = new List<ProtoThreeObj>();

		public Proto80402203()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";
			// Entries from the last message are recycled before Clear. For example, role_list [x,
			// y, z] gets three Dispose calls and ends empty, then is reattached if Deserialize
			// left the slot null.
			if (role_list != null && role_list.Count > 0)
			{
				for (int i = 0;i < role_list.Count ; i++)
				{
					role_list[i].Dispose();
				}
				role_list.Clear();
			}
			// If the slot already holds a list, that list is cleared in place and stays attached
			// instead of role_list.
			if (field.object_value == null)
			{
				field.object_value = role_list;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80402203", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // Reattached on every call because Deserialize sets the slot to null.
            m_field_list[0].object_value = role_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			// The slot's entries are copied into role_list, and entries that are not ProtoThreeObj
			// are added as null by the as cast. The slot's list is then emptied, so role_list is
			// their only holder.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i =0;i < list.Count ;i++)
				{
					role_list.Add( list[i] as ProtoThreeObj);
				}
				
				list.Clear();
			}
		}
    }
    
		/// <summary>
		/// Three slots: total_exp as Double (code 6), and packet_count and left_time as Int32.
		/// </summary>
		public class Proto80402204 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Double total_exp;
		public Int32 packet_count;
		public Int32 left_time;

		public Proto80402204()
        {
            m_field_size = 3;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 6;
			field.double_value = 0;
			total_exp  = 0;


			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			packet_count  = 0;


			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_time  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80402204", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].double_value = total_exp;
            m_field_list[1].int32_value = packet_count;
            m_field_list[2].int32_value = left_time;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			// reset comes first, so a reused instance starts with total_exp, packet_count and
			// left_time at 0.
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			total_exp = field.double_value;

			field = m_field_list[1];
			packet_count = field.int32_value;

			field = m_field_list[2];
			left_time = field.int32_value;
		}
    }
    
		/// <summary>
		/// Same single-list layout as Proto80402203, with ProtoPairObj entries in item_list.
		/// </summary>
		public class Proto50402206 : ProtoMessage,IDisposable, IObjectInPool
		{
		public List<ProtoPairObj> item_list = new List<ProtoPairObj>();

		public Proto50402206()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// item_list entries are returned to the pool one by one before the list is cleared, so
			// each entry must be non-null.
			if (item_list != null && item_list.Count > 0)
			{
				for (int i = 0;i < item_list.Count ; i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50402206", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = item_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			// The slot is nulled as soon as its list is taken, the entries move into item_list,
			// and that list is emptied. The next reset disposes the entries through item_list.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i =0;i < list.Count ;i++)
				{
					item_list.Add( list[i] as ProtoPairObj);
				}
				
				list.Clear();
			}
		}
    }
    
}
