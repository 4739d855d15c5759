/*
 * Defines pooled message classes that copy their public fields to and from a fixed array of
 * ProtoField slots inherited from ProtoMessage, so that serialize_stream and unserialize_stream
 * can write and read them. Every class follows the same order. Its constructor sets m_field_size,
 * calls init_fields and then reset, which tags each slot with a type code and zeroes both the slot
 * and its public field. Serialize copies the public fields into their slots just before writing.
 * Deserialize resets, reads the stream into the slots, then copies slot values back out, moving
 * list items out of each list slot into the class's own list. Dispose hands the instance to
 * ProtoFactory's recycle_instance under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Nine-slot message: a flag stored as 0 or 1, two strings and six ints, with each field bound
	/// to a fixed slot index from 0 (open) to 8 (end_tick).
	/// </summary>
	public class Proto80105402 : ProtoMessage,IDisposable, IObjectInPool
	{
		/// <summary>
		/// Kept in slot 0 as an int, so a round trip keeps only zero versus nonzero; see Serialize
		/// and Deserialize.
		/// </summary>
		public bool open;
		public int act_index;
		public string title = "";
		public int icon;
		public string content = "";
		public int sub_type;
		public int have_sub_icon;
		public int main_icon;
		/// <summary>
		/// Travels as a 32-bit int in slot 8 (type 1), unlike end_tick in Proto80105404, which is a
		/// long.
		/// </summary>
		public int end_tick;
		public Proto80105402()
		{
			// Set before init_fields; reset then indexes slots 0 through 8, so this count has to
			// be at least 9 and grow with any added slot.
			m_field_size = 9;
			init_fields();
			reset();
		}

		/// <summary>
		/// Runs from the constructor and again at the start of every Deserialize, so a reused
		/// instance carries no values from an earlier message into the next read.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Type 10 is the code this file pairs with a bool kept in int32_value.
			field.field_type = 10;
			field.int32_value = 0;
			open = false;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			act_index = 0;
			field = m_field_list[2];
			// Type 7 slots hold their value in string_value; both the slot and title start as the
			// empty string rather than null.
			field.field_type = 7;
			field.string_value ="";
			title = "";
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			icon = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value ="";
			content = "";
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			sub_type = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			have_sub_icon = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			main_icon = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			end_tick = 0;
		}

		public void Dispose()
		{
			// Passes this instance with the class name given twice, as a string and as the type
			// argument; the two are written separately, so renaming the class means changing both.
			ProtoFactory.Instance().recycle_instance<Proto80105402>("Proto80105402", this);
		}

		/// <summary>
		/// Public fields are the source of values: each slot is overwritten from them right before
		/// serialize_stream, so anything written into m_field_list directly beforehand is lost.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Maps the bool to an int, e.g. open = true writes 1 and false writes 0.
			m_field_list[0].int32_value = open?1:0;
			m_field_list[1].int32_value = act_index;
			m_field_list[2].string_value = title;
			m_field_list[3].int32_value = icon;
			m_field_list[4].string_value = content;
			m_field_list[5].int32_value = sub_type;
			m_field_list[6].int32_value = have_sub_icon;
			m_field_list[7].int32_value = main_icon;
			m_field_list[8].int32_value = end_tick;
			serialize_stream(stream);
		}

		/// <summary>
		/// Order matters: reset clears every slot and field first, unserialize_stream then fills
		/// the slots, and only afterwards are slot values copied into the public fields.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Any nonzero value reads as true, so a stream value of 2 or -1 both give open = true.
			open = field.int32_value!=0;
			field = m_field_list[1];
			act_index = field.int32_value;
			field = m_field_list[2];
			title = field.string_value;
			field = m_field_list[3];
			icon = field.int32_value;
			field = m_field_list[4];
			content = field.string_value;
			field = m_field_list[5];
			sub_type = field.int32_value;
			field = m_field_list[6];
			have_sub_icon = field.int32_value;
			field = m_field_list[7];
			main_icon = field.int32_value;
			field = m_field_list[8];
			end_tick = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Message with one repeated field: a list of ProtoDivineRecord objects in slot 0.
	/// </summary>
	public class Proto80105403 : ProtoMessage,IDisposable, IObjectInPool
	{
		/// <summary>
		/// reset and Serialize both place this same list object in slot 0, so it is shared with
		/// m_field_list between those calls.
		/// </summary>
		public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();
		public Proto80105403()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// Empties the list in two steps: each record is disposed and record_list cleared, then the
		/// slot is either pointed at record_list (when the slot is null) or the list it already
		/// holds is cleared in place.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Type 108 marks a slot holding a list of messages; the element class name is set
			// beside it as a string.
			field.field_type = 108;
			field.field_type_name="ProtoDivineRecord";
			// Elements are disposed only when there are some; an empty list goes straight to the
			// slot check.
			if(record_list != null && record_list.Count > 0)
			{
				for(int i = 0;i < record_list.Count;i++)
				{
					record_list[i].Dispose();
				}
				record_list.Clear();
			}
			// After Deserialize has detached the slot it is null, so this branch links it back to
			// record_list; if it still holds a list, such as record_list after Serialize, that
			// list is cleared instead.
			if(field.object_value == null)
			{
				field.object_value = record_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80105403>("Proto80105403", this);
		}

		/// <summary>
		/// Relinks slot 0 to record_list before writing, so serialize_stream sees the current list
		/// even though Deserialize leaves the slot null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = record_list;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads into the slot, then moves the records out of whatever list the slot holds into
		/// record_list and leaves the slot null, so the next reset links it back to record_list.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList tmp_list = null;
			field = m_field_list[0];
			tmp_list = field.object_value as IList;
			// The slot is detached before copying; reset relies on this null to relink it.
			field.object_value = null;

			if(tmp_list != null)
			{
				for(int i = 0;i<tmp_list.Count;i++)
				{
					// An element that is not a ProtoDivineRecord becomes null through the as cast
					// rather than throwing.
					record_list.Add(tmp_list[i] as ProtoDivineRecord);
				}
				// Empties the source list once its items are copied, so the records are referenced
				// from record_list and no longer from that list.
				tmp_list.Clear();
			}
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Same layout and list handling as Proto80105403: a single type 108 slot holding
	/// ProtoDivineRecord items.
	/// </summary>
	public class Proto50105214 : ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();
		public Proto50105214()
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
			field.field_type_name="ProtoDivineRecord";
			if(record_list != null && record_list.Count > 0)
			{
				for(int i = 0;i < record_list.Count;i++)
				{
					record_list[i].Dispose();
				}
				record_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = record_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105214>("Proto50105214", this);
		}

		/// <summary>
		/// As in Proto80105403, slot 0 is relinked to record_list before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = record_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// As in Proto80105403, reset runs before reading, then the records move from the
			// slot's list into record_list and the slot is left null.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList tmp_list = null;
			field = m_field_list[0];
			tmp_list = field.object_value as IList;
			field.object_value = null;

			if(tmp_list != null)
			{
				for(int i = 0;i<tmp_list.Count;i++)
				{
					record_list.Add(tmp_list[i] as ProtoDivineRecord);
				}
				tmp_list.Clear();
			}
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message; oper occupies slot 0 with type 1.
	/// </summary>
	public class Proto10105214 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int oper;
		public Proto10105214()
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
			oper = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105214>("Proto10105214", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes oper first, so after unserialize_stream the public field comes only
			// from slot 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			oper = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying part in slot 0.
	/// </summary>
	public class Proto11400633 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int part;
		public Proto11400633()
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
			part = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400633>("Proto11400633", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			part = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single 64-bit message: diamond_num uses type 2 and int64_value, not int32_value.
	/// </summary>
	public class Proto11400154 : ProtoMessage,IDisposable, IObjectInPool
	{
		public long diamond_num;
		public Proto11400154()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Type 2 slots are written and read through int64_value in both Serialize and
			// Deserialize below.
			field.field_type = 2;
			field.int64_value = 0;
			diamond_num = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400154>("Proto11400154", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = diamond_num;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			diamond_num = field.int64_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying pakg_index in slot 0.
	/// </summary>
	public class Proto11400634 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int pakg_index;
		public Proto11400634()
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
			pakg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400634>("Proto11400634", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pakg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pakg_index = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying hide_state in slot 0.
	/// </summary>
	public class Proto11404018 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int hide_state;
		public Proto11404018()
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
			hide_state = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404018>("Proto11404018", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = hide_state;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			hide_state = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying index in slot 0.
	/// </summary>
	public class Proto10105220 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int index;
		public Proto10105220()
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
			index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105220>("Proto10105220", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Four slots: an int day count, two lists of ProtoDailyRebateInfo messages and a list of plain
	/// ints, each list using the shared-list pattern of reset and Deserialize.
	/// </summary>
	public class Proto50105221 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int days;
		public List<ProtoDailyRebateInfo> ex_reward = new List<ProtoDailyRebateInfo>();
		public List<ProtoDailyRebateInfo> reward = new List<ProtoDailyRebateInfo>();
		/// <summary>
		/// Unlike the two message lists, this list of ints is handed over by reference in
		/// Deserialize rather than copied, so after a read it is the very object left in slot 3.
		/// </summary>
		public List<int> reward_state = new List<int>();
		public Proto50105221()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		/// <summary>
		/// Resets slots in index order; slots 1 and 2 dispose their elements before clearing, while
		/// slot 3 only clears, since ints have nothing to dispose.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			days = 0;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name="ProtoDailyRebateInfo";
			if(ex_reward != null && ex_reward.Count > 0)
			{
				for(int i = 0;i < ex_reward.Count;i++)
				{
					ex_reward[i].Dispose();
				}
				ex_reward.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = ex_reward;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name="ProtoDailyRebateInfo";
			if(reward != null && reward.Count > 0)
			{
				for(int i = 0;i < reward.Count;i++)
				{
					reward[i].Dispose();
				}
				reward.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = reward;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[3];
			// Type 101 is the code this file uses for the List<int> slot; unlike type 108 it gets
			// no field_type_name.
			field.field_type = 101;
			reward_state.Clear();
			if(field.object_value == null)
			{
				field.object_value = reward_state;
			}else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105221>("Proto50105221", this);
		}

		/// <summary>
		/// All three lists are linked back into their slots here, replacing the nulls a previous
		/// Deserialize left behind.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = days;
			m_field_list[1].object_value = ex_reward;
			m_field_list[2].object_value = reward;
			m_field_list[3].object_value = reward_state;
			serialize_stream(stream);
		}

		/// <summary>
		/// Slot 0 is copied as a value, slots 1 and 2 have their items moved into ex_reward and
		/// reward, and slot 3's list replaces reward_state outright; every list slot ends up null,
		/// so the next reset relinks all three.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList tmp_list = null;
			field = m_field_list[0];
			days = field.int32_value;
			field = m_field_list[1];
			tmp_list = field.object_value as IList;
			field.object_value = null;

			if(tmp_list != null)
			{
				for(int i = 0;i<tmp_list.Count;i++)
				{
					ex_reward.Add(tmp_list[i] as ProtoDailyRebateInfo);
				}
				tmp_list.Clear();
			}
			field = m_field_list[2];
			// tmp_list is reused for the second list; the first list was already cleared above,
			// and tmp_list now points at slot 2's list.
			tmp_list = field.object_value as IList;
			field.object_value = null;

			if(tmp_list != null)
			{
				for(int i = 0;i<tmp_list.Count;i++)
				{
					reward.Add(tmp_list[i] as ProtoDailyRebateInfo);
				}
				tmp_list.Clear();
			}
			field = m_field_list[3];
			// reward_state now refers to the slot's own List<int> object, not a copy; the slot is
			// then set to null so reset will point it at this list.
			reward_state  = field.object_value as List<int>;
			field.object_value = null;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Eight-slot counterpart of Proto80105402 without content; main_icon and have_sub_icon sit at
	/// slots 5 and 6, in the reverse order from Proto80105402, and end_tick is a long.
	/// </summary>
	public class Proto80105404 : ProtoMessage,IDisposable, IObjectInPool
	{
		public bool open;
		public int act_index;
		public string title = "";
		public int icon;
		public int sub_type;
		public int main_icon;
		public int have_sub_icon;
		/// <summary>
		/// Stored with type 2 in int64_value at slot 7.
		/// </summary>
		public long end_tick;
		public Proto80105404()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;
			open = false;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			act_index = 0;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value ="";
			title = "";
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			icon = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			sub_type = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			main_icon = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			have_sub_icon = 0;
			field = m_field_list[7];
			field.field_type = 2;
			field.int64_value = 0;
			end_tick = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80105404>("Proto80105404", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Same 1 or 0 encoding of open as Proto80105402.
			m_field_list[0].int32_value = open?1:0;
			m_field_list[1].int32_value = act_index;
			m_field_list[2].string_value = title;
			m_field_list[3].int32_value = icon;
			m_field_list[4].int32_value = sub_type;
			m_field_list[5].int32_value = main_icon;
			m_field_list[6].int32_value = have_sub_icon;
			// end_tick goes through int64_value, so values beyond the 32-bit range, e.g.
			// 5000000000, are kept intact.
			m_field_list[7].int64_value = end_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			open = field.int32_value!=0;
			field = m_field_list[1];
			act_index = field.int32_value;
			field = m_field_list[2];
			title = field.string_value;
			field = m_field_list[3];
			icon = field.int32_value;
			field = m_field_list[4];
			sub_type = field.int32_value;
			field = m_field_list[5];
			main_icon = field.int32_value;
			field = m_field_list[6];
			have_sub_icon = field.int32_value;
			field = m_field_list[7];
			end_tick = field.int64_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Five slots: a list of ProtoArmySoulInfo in slot 0 followed by four int resource counters in
	/// slots 1 to 4.
	/// </summary>
	public class Proto51404020 : ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoArmySoulInfo> army_soul_info = new List<ProtoArmySoulInfo>();
		public int army_soul_resource_purple;
		public int army_soul_resource_orange;
		public int army_soul_resource_red;
		public int army_soul_resource_pink;
		public Proto51404020()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Slot 0 gets the list treatment (dispose items, clear, then relink or clear the slot's
		/// list); slots 1 to 4 are zeroed along with their fields.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name="ProtoArmySoulInfo";
			if(army_soul_info != null && army_soul_info.Count > 0)
			{
				for(int i = 0;i < army_soul_info.Count;i++)
				{
					army_soul_info[i].Dispose();
				}
				army_soul_info.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = army_soul_info;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			army_soul_resource_purple = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			army_soul_resource_orange = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			army_soul_resource_red = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			army_soul_resource_pink = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404020>("Proto51404020", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Relinks slot 0 to army_soul_info, undoing the null left by a previous Deserialize.
			m_field_list[0].object_value = army_soul_info;
			m_field_list[1].int32_value = army_soul_resource_purple;
			m_field_list[2].int32_value = army_soul_resource_orange;
			m_field_list[3].int32_value = army_soul_resource_red;
			m_field_list[4].int32_value = army_soul_resource_pink;
			serialize_stream(stream);
		}

		/// <summary>
		/// The list is moved out of slot 0 and the slot left null before the four counters are
		/// copied from slots 1 to 4.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList tmp_list = null;
			field = m_field_list[0];
			tmp_list = field.object_value as IList;
			field.object_value = null;

			if(tmp_list != null)
			{
				for(int i = 0;i<tmp_list.Count;i++)
				{
					army_soul_info.Add(tmp_list[i] as ProtoArmySoulInfo);
				}
				tmp_list.Clear();
			}
			field = m_field_list[1];
			army_soul_resource_purple = field.int32_value;
			field = m_field_list[2];
			army_soul_resource_orange = field.int32_value;
			field = m_field_list[3];
			army_soul_resource_red = field.int32_value;
			field = m_field_list[4];
			army_soul_resource_pink = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying army_id in slot 0.
	/// </summary>
	public class Proto11404021 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public Proto11404021()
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
			army_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404021>("Proto11404021", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying ret in slot 0.
	/// </summary>
	public class Proto51404022 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int ret;
		public Proto51404022()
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
			ret = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404022>("Proto51404022", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ret;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ret = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying army_id in slot 0, same shape as Proto11404021.
	/// </summary>
	public class Proto11404022 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public Proto11404022()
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
			army_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404022>("Proto11404022", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Three int slots in the order army_id, item_id, pkg_index.
	/// </summary>
	public class Proto11404023 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public int item_id;
		public int pkg_index;
		public Proto11404023()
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
			army_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404023>("Proto11404023", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}

		/// <summary>
		/// Slot indices 0, 1 and 2 map to army_id, item_id and pkg_index here, in reset and in
		/// Serialize; all three methods have to change together if a field is added.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
			field = m_field_list[1];
			item_id = field.int32_value;
			field = m_field_list[2];
			pkg_index = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Two int slots: army_id then part.
	/// </summary>
	public class Proto11404024 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public int part;
		public Proto11404024()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			army_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404024>("Proto11404024", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			m_field_list[1].int32_value = part;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
			field = m_field_list[1];
			part = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Same three-int layout as Proto11404023.
	/// </summary>
	public class Proto11404025 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public int item_id;
		public int pkg_index;
		public Proto11404025()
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
			army_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404025>("Proto11404025", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
			field = m_field_list[1];
			item_id = field.int32_value;
			field = m_field_list[2];
			pkg_index = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// One type 108 slot holding ProtoDecomposeSoul items, handled like the record list in
	/// Proto80105403.
	/// </summary>
	public class Proto11404026 : ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoDecomposeSoul> item_list = new List<ProtoDecomposeSoul>();
		public Proto11404026()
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
			field.field_type_name="ProtoDecomposeSoul";
			if(item_list != null && item_list.Count > 0)
			{
				for(int i = 0;i < item_list.Count;i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = item_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404026>("Proto11404026", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Relinks slot 0 to item_list before writing, since Deserialize leaves the slot null.
			m_field_list[0].object_value = item_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset disposes and clears item_list before the read, so items from a previous
			// message are not mixed with the new ones.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList tmp_list = null;
			field = m_field_list[0];
			tmp_list = field.object_value as IList;
			field.object_value = null;

			if(tmp_list != null)
			{
				for(int i = 0;i<tmp_list.Count;i++)
				{
					item_list.Add(tmp_list[i] as ProtoDecomposeSoul);
				}
				tmp_list.Clear();
			}
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Two int slots: army_id then part.
	/// </summary>
	public class Proto11404027 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public int part;
		public Proto11404027()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			army_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404027>("Proto11404027", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			m_field_list[1].int32_value = part;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
			field = m_field_list[1];
			part = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Two int slots: army_id then part, same layout as Proto11404027.
	/// </summary>
	public class Proto11404028 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public int part;
		public Proto11404028()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			army_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404028>("Proto11404028", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			m_field_list[1].int32_value = part;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
			field = m_field_list[1];
			part = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Two int slots: army_id then skill_id.
	/// </summary>
	public class Proto11404029 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int army_id;
		public int skill_id;
		public Proto11404029()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			army_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404029>("Proto11404029", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = army_id;
			m_field_list[1].int32_value = skill_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			army_id = field.int32_value;
			field = m_field_list[1];
			skill_id = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single type 7 slot holding name as a string.
	/// </summary>
	public class Proto11405501 : ProtoMessage,IDisposable, IObjectInPool
	{
		public string name = "";
		public Proto11405501()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value ="";
			// Starts as the empty string, not null, matching the slot.
			name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405501>("Proto11405501", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = name;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// name takes the slot's string_value as read; reset had set it to empty first.
			name = field.string_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single int message carrying ret in slot 0.
	/// </summary>
	public class Proto51405501 : ProtoMessage,IDisposable, IObjectInPool
	{
		public int ret;
		public Proto51405501()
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
			ret = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405501>("Proto51405501", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ret;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ret = field.int32_value;
		}
	}
}

namespace Proto
{
	/// <summary>
	/// Single 64-bit message: team_id uses type 2 and int64_value.
	/// </summary>
	public class Proto11405502 : ProtoMessage,IDisposable, IObjectInPool
	{
		public long team_id;
		public Proto11405502()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			team_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405502>("Proto11405502", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = team_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Read through int64_value to match the type 2 tag set in reset.
			team_id = field.int64_value;
		}
	}
}
