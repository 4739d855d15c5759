/*
 * Defines two messages, and each maps its members onto fixed slots of the base field table. The
 * first holds two strings, two repeated sub-message lists, a nested ProtoBaseAct and three
 * numbers; the second holds two Int32 values and an Int64. For every member, the same index must
 * name it in reset, Serialize and Deserialize. reset zeroes or empties every member; Serialize
 * copies the members into the slots and writes; Deserialize resets, reads, then copies the slots
 * back and leaves the list and message slots null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class Proto50105632 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public string bidding_periods = "";
		 public int first_type;
		 public long role_id;
		 public int career;
		 public List<ProtoActBiddingItem> items_info = new List<ProtoActBiddingItem>();
		 public string conditional_information = "";
		 public List<ProtoAuctionHistory> auction_history = new List<ProtoAuctionHistory>();
		 public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public Proto50105632()
		{
			// The count is set before init_fields and must reach the highest slot that reset
			// touches, index 7. The slot order does not follow the order the members are declared
			// in: slot 0 is bidding_periods, 4 is act_info and 7 is career.
			m_field_size = 8;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Bytes;
			field.string_value = "";
			bidding_periods = "";
			field = m_field_list[1];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoActBiddingItem";

			// Each old element is disposed before the list is emptied; clearing alone would drop
			// the elements without Dispose ever being called on them.
			if (items_info != null && items_info.Count > 0)
			{
				for (int i = 0; i < items_info.Count; ++i)
				{
					items_info[i].Dispose();
				}
                            
				items_info.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = items_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = eFieldType.Bytes;
			field.string_value = "";
			conditional_information = "";
			field = m_field_list[3];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoAuctionHistory";

			if (auction_history != null && auction_history.Count > 0)
			{
				for (int i = 0; i < auction_history.Count; ++i)
				{
					auction_history[i].Dispose();
				}
                            
				auction_history.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = auction_history;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[4];
			field.field_type = eFieldType.Message;
			field.field_type_name = "ProtoBaseAct";

			// The field initializer runs before the constructor body, so the first reset finds
			// act_info set and resets it. A new instance comes from the factory only when act_info
			// is null, for example after a read left no ProtoBaseAct in slot 4.
			if (act_info != null)
			{
				act_info.reset();
			}
            else
            {
                act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }

			// The message slot is pointed at act_info on every reset. A list slot, by contrast, is
			// relinked only when it is null.
			field.object_value = act_info;
			field = m_field_list[5];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			first_type = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.Int64;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[7];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			career = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105632>("Proto50105632",this);
		}

		/// <summary>
		/// Every slot is rewritten from the members because Deserialize leaves the list and message
		/// slots null. Without these lines the writer would not see the current members.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = bidding_periods;
			m_field_list[1].object_value = items_info;
			m_field_list[2].string_value = conditional_information;
			m_field_list[3].object_value = auction_history;
			m_field_list[4].object_value = act_info;
			m_field_list[5].int32_value = first_type;
			m_field_list[6].int64_value = role_id;
			m_field_list[7].int32_value = career;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			bidding_periods = field.string_value;
			field = m_field_list[1];
			// The read elements are appended to items_info, which reset has emptied, and the slot
			// list is then cleared and unlinked so only the member holds them. Because of the as
			// cast, an element of another type becomes a null entry.
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					items_info.Add(list[i] as ProtoActBiddingItem);
				}

				list.Clear();
			}

			field = m_field_list[2];
			conditional_information = field.string_value;
			field = m_field_list[3];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					auction_history.Add(list[i] as ProtoAuctionHistory);
				}

				list.Clear();
			}

			field = m_field_list[4];

			// The instance that reset kept is disposed before act_info takes whatever the read
			// left in slot 4; that may be null if the slot holds no ProtoBaseAct.
			if (act_info != null)
			{
				act_info.Dispose();
			}

			act_info =  field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[5];
			first_type = field.int32_value;
			field = m_field_list[6];
			role_id = field.int64_value;
			field = m_field_list[7];
			career = field.int32_value;
		}
	}
	/// <summary>
	/// Uses three scalar slots: index in 0 and bid_price in 2 as Int32, and role_id in 1 as Int64.
	/// It has no lists or nested messages, so reset only zeroes each slot and its member.
	/// </summary>
	public class Proto10105633 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int index;
		 public long role_id;
		 public int bid_price;
		public Proto10105633()
		{
			m_field_size = 3;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			index = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.Int64;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			bid_price = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105633>("Proto10105633",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].int32_value = bid_price;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, so a reused instance carries no values from an earlier use into
			// this read.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;
			field = m_field_list[1];
			role_id = field.int64_value;
			field = m_field_list[2];
			bid_price = field.int32_value;
		}
	}
}
