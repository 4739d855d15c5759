/*
 * Defines pooled message classes that map public fields onto an indexed list of ProtoField slots
 * inherited from ProtoMessage. Each constructor sets m_field_size, calls init_fields and then
 * reset, which gives each slot a type code and a zero, empty or cleared value. Serialize copies
 * the public fields into the slots by index and hands off to serialize_stream. Deserialize calls
 * reset, then unserialize_stream, then copies slot values back into the public fields. Slot
 * indices must agree across reset, Serialize and Deserialize, and message lists own their
 * children, disposing them on reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Four int32 slots at indices 0 to 3, in the order the public fields are declared; with no list or
/// object slots, reset and Deserialize have no child ownership to handle.
/// </summary>
public class Proto11403305 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	groove_id;
	public int 	type;
	public int 	item_id;
	public int 	pkg_index;
	
	/// <summary>
	/// m_field_size is set before init_fields, and reset then indexes m_field_list at 0 to 3, so
	/// the list built by init_fields must hold at least four slots; calling reset here gives every
	/// slot its type code before first use.
	/// </summary>
	public Proto11403305() {
			m_field_size = 4;
		init_fields();
		reset ();
	}
	
	/// <summary>
	/// Gives each slot code 1 with int32_value 0 and zeroes the matching public field, so slot and
	/// field agree; Deserialize relies on this to drop values left from an earlier message.
	/// </summary>
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.groove_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.item_id = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		this.pkg_index = 0;
	}

	/// <summary>
	/// Hands this instance to ProtoFactory.recycle_instance under a name string that is written out
	/// per class; the string and the type argument must be changed together if the class is
	/// renamed.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11403305>("Proto11403305", this);
	}
	
	/// <summary>
	/// Copies each public field into its slot by index, then lets serialize_stream write the slots;
	/// for example groove_id 7 and pkg_index 2 become int32_value 7 in slot 0 and 2 in slot 3, and
	/// stay there until the next reset.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.groove_id;
		m_field_list[1].int32_value = this.type;
		m_field_list[2].int32_value = this.item_id;
		m_field_list[3].int32_value = this.pkg_index;
		serialize_stream(stream);
	}

	/// <summary>
	/// reset runs first so any slot the stream leaves untouched reads back as 0 rather than a stale
	/// value; only after unserialize_stream are slot values copied out, in the same index order
	/// Serialize uses.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.groove_id = field.int32_value;
		field = m_field_list[1];
		this.type = field.int32_value;
		field = m_field_list[2];
		this.item_id = field.int32_value;
		field = m_field_list[3];
		this.pkg_index = field.int32_value;
	}
}
/// <summary>
/// Single int32 slot for buy_amount, following the same constructor, reset, serialize and
/// deserialize sequence as the four-slot message, with m_field_size 1.
/// </summary>
public class Proto11400023 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	buy_amount;
	
	public Proto11400023() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.buy_amount = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400023>("Proto11400023", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.buy_amount;
		serialize_stream(stream);
	}

	/// <summary>
	/// Reset before decoding, so buy_amount is 0 unless unserialize_stream sets slot 0.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.buy_amount = field.int32_value;
	}
}
/// <summary>
/// Single int32 slot at index 0 for index.
/// </summary>
public class Proto11400024 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	index;
	
	public Proto11400024() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400024>("Proto11400024", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.index = field.int32_value;
	}
}
/// <summary>
/// Same single int32 layout as Proto11400024; the only difference is the class and the name string
/// passed to the factory in Dispose.
/// </summary>
public class Proto51400024 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	index;
	
	public Proto51400024() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400024>("Proto51400024", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.index = field.int32_value;
	}
}
/// <summary>
/// Three int32 slots followed by a list slot at index 3 carrying ProtoPairObj children, which
/// cost_list owns.
/// </summary>
public class Proto11403306 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	item_id;
	public int 	cost_item_id;
	public int 	cost_item_index;
	/// <summary>
	/// Created once with the instance and kept across resets, which only clear it; reset binds slot
	/// 3 to this same list object when the slot is empty.
	/// </summary>
	public List<ProtoPairObj> cost_list = new List<ProtoPairObj>();
	
	public Proto11403306() {
			m_field_size = 4;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.item_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.cost_item_id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.cost_item_index = 0;
		field = m_field_list[3];
		// Code 108 goes with a list in object_value and the element type name in field_type_name;
		// the name is set on every reset, before unserialize_stream reads the slot.
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		// Each child is disposed before the list is cleared, so children left from a previous
		// message go back through their own Dispose; an empty or null list skips this step.
		if (this.cost_list != null && this.cost_list.Count > 0) {
			for(int index=0; index<this.cost_list.Count; index++) {
				this.cost_list[index].Dispose();
			}
			this.cost_list.Clear();
		}
		// After Deserialize the slot is null, so the message's own cost_list is bound here; after
		// Serialize the slot already holds cost_list, which was just cleared, so the Clear call
		// finds nothing.
		if (field.object_value == null) {
			field.object_value = this.cost_list;
		} else {
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11403306>("Proto11403306", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.item_id;
		m_field_list[1].int32_value = this.cost_item_id;
		m_field_list[2].int32_value = this.cost_item_index;
		// Slot 3 is given the cost_list reference itself, so serialize_stream reads the live list
		// rather than a snapshot.
		m_field_list[3].object_value = this.cost_list;
		serialize_stream(stream);
	}

	/// <summary>
	/// The three int slots are copied out as in the plain messages; the list slot needs the
	/// take-and-null sequence below.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		IList list = null;
		field = m_field_list[0];
		this.item_id = field.int32_value;
		field = m_field_list[1];
		this.cost_item_id = field.int32_value;
		field = m_field_list[2];
		this.cost_item_index = field.int32_value;
		field = m_field_list[3];
		// The slot's list is taken out and the slot nulled, so the next reset rebinds it to
		// cost_list. Elements are appended in order through an as cast, then the source list is
		// cleared so it no longer references children now owned by cost_list. Example: a decoded
		// list of two pairs leaves cost_list holding those two, slot 3 null. If the slot holds no
		// IList, cost_list stays empty from reset.
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.cost_list.Add(list[index] as ProtoPairObj);
			}
			list.Clear();
		}
	}
}
/// <summary>
/// Single int32 slot for state.
/// </summary>
public class Proto51403306 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	state;
	
	public Proto51403306() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.state = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51403306>("Proto51403306", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.state;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.state = field.int32_value;
	}
}
/// <summary>
/// Single int32 slot for type.
/// </summary>
public class Proto10103401 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	type;
	
	public Proto10103401() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10103401>("Proto10103401", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.type = field.int32_value;
	}
}
/// <summary>
/// Same layout as Proto10103401; only the class and the name string given to the factory differ.
/// </summary>
public class Proto10103402 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	type;
	
	public Proto10103402() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10103402>("Proto10103402", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.type = field.int32_value;
	}
}
/// <summary>
/// Twelve slots mixing int32, one int64, one string and six message lists: four of ProtoThreeObj
/// and two of ProtoItem. Slot indices follow the declaration order of the public fields, with type
/// last at index 11.
/// </summary>
public class Proto50103401 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	lucky_value;
	public int 	max_lucky_value;
	public int 	add_luck_value;
	public long 	time_tick;
	public List<ProtoThreeObj> ordinary_rewards = new List<ProtoThreeObj>();
	public List<ProtoThreeObj> special_rewards = new List<ProtoThreeObj>();
	public List<ProtoThreeObj> rewards_info = new List<ProtoThreeObj>();
	public List<ProtoThreeObj> need_item = new List<ProtoThreeObj>();
	public string 	description = "";
	public List<ProtoItem> new_ordinary_rewards = new List<ProtoItem>();
	public List<ProtoItem> new_special_rewards = new List<ProtoItem>();
	public int 	type;
	
	public Proto50103401() {
			// Must cover the twelve slots that reset, Serialize and Deserialize index, 0 through
			// 11.
			m_field_size = 12;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.lucky_value = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.max_lucky_value = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.add_luck_value = 0;
		field = m_field_list[3];
		// Code 2 is paired with int64_value for the long time_tick, and Serialize and Deserialize
		// use int64_value for this slot as well; mixing in int32_value would split the value
		// across two members.
		field.field_type = 2;
		field.int64_value = 0;
		this.time_tick = 0;
		field = m_field_list[4];
		// The four ProtoThreeObj lists in slots 4 to 7 share one element name, so only the slot
		// index tells them apart; each repeats the dispose, clear and bind sequence.
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		if (this.ordinary_rewards != null && this.ordinary_rewards.Count > 0) {
			for(int index=0; index<this.ordinary_rewards.Count; index++) {
				this.ordinary_rewards[index].Dispose();
			}
			this.ordinary_rewards.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.ordinary_rewards;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[5];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		if (this.special_rewards != null && this.special_rewards.Count > 0) {
			for(int index=0; index<this.special_rewards.Count; index++) {
				this.special_rewards[index].Dispose();
			}
			this.special_rewards.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.special_rewards;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[6];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		if (this.rewards_info != null && this.rewards_info.Count > 0) {
			for(int index=0; index<this.rewards_info.Count; index++) {
				this.rewards_info[index].Dispose();
			}
			this.rewards_info.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.rewards_info;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[7];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		if (this.need_item != null && this.need_item.Count > 0) {
			for(int index=0; index<this.need_item.Count; index++) {
				this.need_item[index].Dispose();
			}
			this.need_item.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.need_item;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[8];
		// Code 7 goes with string_value; both slot and field reset to the empty string rather than
		// null.
		field.field_type = 7;
		field.string_value = "";
		this.description = "";
		field = m_field_list[9];
		field.field_type = 108;
		// From slot 9 the element name switches to "ProtoItem", matching the element type of
		// new_ordinary_rewards and new_special_rewards.
		field.field_type_name = "ProtoItem";
		if (this.new_ordinary_rewards != null && this.new_ordinary_rewards.Count > 0) {
			for(int index=0; index<this.new_ordinary_rewards.Count; index++) {
				this.new_ordinary_rewards[index].Dispose();
			}
			this.new_ordinary_rewards.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.new_ordinary_rewards;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[10];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if (this.new_special_rewards != null && this.new_special_rewards.Count > 0) {
			for(int index=0; index<this.new_special_rewards.Count; index++) {
				this.new_special_rewards[index].Dispose();
			}
			this.new_special_rewards.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.new_special_rewards;
		} else {
			(field.object_value as IList).Clear();
		}
		// The last slot, type, is an int32 placed after all the lists, so its index is 11.
		field = m_field_list[11];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50103401>("Proto50103401", this);
	}
	
	/// <summary>
	/// The six list slots and the string slot receive references to the live objects, while the int
	/// and long slots receive copies of the current values.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.lucky_value;
		m_field_list[1].int32_value = this.max_lucky_value;
		m_field_list[2].int32_value = this.add_luck_value;
		m_field_list[3].int64_value = this.time_tick;
		m_field_list[4].object_value = this.ordinary_rewards;
		m_field_list[5].object_value = this.special_rewards;
		m_field_list[6].object_value = this.rewards_info;
		m_field_list[7].object_value = this.need_item;
		m_field_list[8].string_value = this.description;
		m_field_list[9].object_value = this.new_ordinary_rewards;
		m_field_list[10].object_value = this.new_special_rewards;
		m_field_list[11].int32_value = this.type;
		serialize_stream(stream);
	}

	/// <summary>
	/// Each list slot is drained the same way: take the IList, null the slot, append elements cast
	/// to the declared element type, clear the source; an element not of that type becomes null
	/// through the as cast.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		IList list = null;
		field = m_field_list[0];
		this.lucky_value = field.int32_value;
		field = m_field_list[1];
		this.max_lucky_value = field.int32_value;
		field = m_field_list[2];
		this.add_luck_value = field.int32_value;
		field = m_field_list[3];
		this.time_tick = field.int64_value;
		field = m_field_list[4];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.ordinary_rewards.Add(list[index] as ProtoThreeObj);
			}
			list.Clear();
		}
		field = m_field_list[5];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.special_rewards.Add(list[index] as ProtoThreeObj);
			}
			list.Clear();
		}
		field = m_field_list[6];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.rewards_info.Add(list[index] as ProtoThreeObj);
			}
			list.Clear();
		}
		field = m_field_list[7];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.need_item.Add(list[index] as ProtoThreeObj);
			}
			list.Clear();
		}
		field = m_field_list[8];
		// description takes the slot's string reference as stored by unserialize_stream, or the
		// empty string set by reset.
		this.description = field.string_value;
		field = m_field_list[9];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.new_ordinary_rewards.Add(list[index] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[10];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.new_special_rewards.Add(list[index] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[11];
		this.type = field.int32_value;
	}
}
/// <summary>
/// Two int32 slots: is_max_rewards at index 0 and type at index 1.
/// </summary>
public class Proto50103402 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	is_max_rewards;
	public int 	type;
	
	public Proto50103402() {
			m_field_size = 2;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.is_max_rewards = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50103402>("Proto50103402", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.is_max_rewards;
		m_field_list[1].int32_value = this.type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.is_max_rewards = field.int32_value;
		field = m_field_list[1];
		this.type = field.int32_value;
	}
}
/// <summary>
/// Single slot at index 0 holding a List&lt;int&gt;, marked with code 101 instead of the 108 used
/// for message lists.
/// </summary>
public class Proto11403308 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Unlike the message lists, this reference is replaced by Deserialize, so code holding the
	/// earlier List&lt;int&gt; does not see values decoded later.
	/// </summary>
	public List<int> 	groove_id = new List<int>();
	
	public Proto11403308() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 101;
		// Plain ints need no Dispose, so the list is cleared directly without a per-element pass.
		this.groove_id.Clear();
		if (field.object_value == null) {
			field.object_value = this.groove_id;
		} else {
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11403308>("Proto11403308", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = this.groove_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		// groove_id is assigned the decoded list object itself rather than a copy of its elements;
		// nulling the slot lets the next reset bind the slot to this new instance.
		this.groove_id = field.object_value as List<int>;
		field.object_value = null;
	}
}
/// <summary>
/// Three int32 slots: cur_hai_point, event_id and cur_finish_num at indices 0 to 2.
/// </summary>
public class Proto81400120 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	cur_hai_point;
	public int 	event_id;
	public int 	cur_finish_num;
	
	public Proto81400120() {
			m_field_size = 3;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.cur_hai_point = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.event_id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.cur_finish_num = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81400120>("Proto81400120", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.cur_hai_point;
		m_field_list[1].int32_value = this.event_id;
		m_field_list[2].int32_value = this.cur_finish_num;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.cur_hai_point = field.int32_value;
		field = m_field_list[1];
		this.event_id = field.int32_value;
		field = m_field_list[2];
		this.cur_finish_num = field.int32_value;
	}
}
/// <summary>
/// Two int32 slots: left_sec at index 0 and scene_id at index 1.
/// </summary>
public class Proto80401034 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	left_sec;
	public int 	scene_id;
	
	public Proto80401034() {
			m_field_size = 2;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.left_sec = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.scene_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80401034>("Proto80401034", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.left_sec;
		m_field_list[1].int32_value = this.scene_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.left_sec = field.int32_value;
		field = m_field_list[1];
		this.scene_id = field.int32_value;
	}
}
/// <summary>
/// Seven slots: three int32, a single ProtoPairObj at index 3, a ProtoPairObj list at index 4, and
/// two more int32 at indices 5 and 6.
/// </summary>
public class Proto80404109 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	used_times;
	public int 	free_times;
	public int 	total_times;
	/// <summary>
	/// Created by name through ProtoFactory.create_instance and cast with as; the field initializer
	/// runs before the constructor body, so cur_wheel is set before reset first touches it.
	/// </summary>
	public ProtoPairObj 	cur_wheel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
	public List<ProtoPairObj> wheel_record = new List<ProtoPairObj>();
	public int 	pause_tick;
	public int 	wave_end_tick;
	
	public Proto80404109() {
			m_field_size = 7;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.used_times = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.free_times = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.total_times = 0;
		field = m_field_list[3];
		// Code 8 goes with a single embedded object; unlike the list slots, object_value is set to
		// cur_wheel on every reset, whether or not it was null.
		field.field_type = 8;
		field.field_type_name = "ProtoPairObj";
		// An existing cur_wheel is reset in place; a fresh factory instance is created only when
		// cur_wheel is null.
		if (this.cur_wheel != null) {
			this.cur_wheel.reset();
		} else {
			this.cur_wheel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		}
		field.object_value = this.cur_wheel;
		field = m_field_list[4];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if (this.wheel_record != null && this.wheel_record.Count > 0) {
			for(int index=0; index<this.wheel_record.Count; index++) {
				this.wheel_record[index].Dispose();
			}
			this.wheel_record.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.wheel_record;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		this.pause_tick = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		this.wave_end_tick = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80404109>("Proto80404109", this);
	}
	
	/// <summary>
	/// cur_wheel and wheel_record are passed by reference, so serialize_stream reads their current
	/// contents.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.used_times;
		m_field_list[1].int32_value = this.free_times;
		m_field_list[2].int32_value = this.total_times;
		m_field_list[3].object_value = this.cur_wheel;
		m_field_list[4].object_value = this.wheel_record;
		m_field_list[5].int32_value = this.pause_tick;
		m_field_list[6].int32_value = this.wave_end_tick;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		IList list = null;
		field = m_field_list[0];
		this.used_times = field.int32_value;
		field = m_field_list[1];
		this.free_times = field.int32_value;
		field = m_field_list[2];
		this.total_times = field.int32_value;
		field = m_field_list[3];
		// The old cur_wheel goes back through Dispose before the decoded object from slot 3 takes
		// its place, and the slot is nulled; the next reset then reuses that decoded object by
		// resetting it.
		if (this.cur_wheel != null)
		{
			this.cur_wheel.Dispose();
		}
		this.cur_wheel = field.object_value as ProtoPairObj;
		field.object_value = null;
		field = m_field_list[4];
		list = field.object_value as IList;
		field.object_value = null;
		// wheel_record is drained from slot 4 the same way as the other message lists.
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.wheel_record.Add(list[index] as ProtoPairObj);
			}
			list.Clear();
		}
		field = m_field_list[5];
		this.pause_tick = field.int32_value;
		field = m_field_list[6];
		this.wave_end_tick = field.int32_value;
	}
}
/// <summary>
/// Eight slots: four int32, a ProtoAttr list at index 4, progress_max at index 5, a ProtoPairObj
/// list at index 6 and activate_state at index 7.
/// </summary>
public class Proto51405101 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	level;
	public int 	progress;
	public int 	cur_model_id;
	public int 	force;
	public List<ProtoAttr> total_prop_list = new List<ProtoAttr>();
	public int 	progress_max;
	public List<ProtoPairObj> panacea_list = new List<ProtoPairObj>();
	public int 	activate_state;
	
	public Proto51405101() {
			m_field_size = 8;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.level = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.progress = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.cur_model_id = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		this.force = 0;
		field = m_field_list[4];
		// Slot 4 names "ProtoAttr" as its element type while slot 6 names "ProtoPairObj"; each
		// list's children are disposed before clearing.
		field.field_type = 108;
		field.field_type_name = "ProtoAttr";
		if (this.total_prop_list != null && this.total_prop_list.Count > 0) {
			for(int index=0; index<this.total_prop_list.Count; index++) {
				this.total_prop_list[index].Dispose();
			}
			this.total_prop_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.total_prop_list;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		this.progress_max = 0;
		field = m_field_list[6];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if (this.panacea_list != null && this.panacea_list.Count > 0) {
			for(int index=0; index<this.panacea_list.Count; index++) {
				this.panacea_list[index].Dispose();
			}
			this.panacea_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = this.panacea_list;
		} else {
			(field.object_value as IList).Clear();
		}
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		this.activate_state = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51405101>("Proto51405101", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.level;
		m_field_list[1].int32_value = this.progress;
		m_field_list[2].int32_value = this.cur_model_id;
		m_field_list[3].int32_value = this.force;
		m_field_list[4].object_value = this.total_prop_list;
		m_field_list[5].int32_value = this.progress_max;
		m_field_list[6].object_value = this.panacea_list;
		m_field_list[7].int32_value = this.activate_state;
		serialize_stream(stream);
	}

	/// <summary>
	/// The two lists are drained independently, so a missing IList in one slot leaves only that
	/// list empty.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		IList list = null;
		field = m_field_list[0];
		this.level = field.int32_value;
		field = m_field_list[1];
		this.progress = field.int32_value;
		field = m_field_list[2];
		this.cur_model_id = field.int32_value;
		field = m_field_list[3];
		this.force = field.int32_value;
		field = m_field_list[4];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.total_prop_list.Add(list[index] as ProtoAttr);
			}
			list.Clear();
		}
		field = m_field_list[5];
		this.progress_max = field.int32_value;
		field = m_field_list[6];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null) {
			for(int index=0; index<list.Count; index++) {
				this.panacea_list.Add(list[index] as ProtoPairObj);
			}
			list.Clear();
		}
		field = m_field_list[7];
		this.activate_state = field.int32_value;
	}
}
/// <summary>
/// int64 fighter_id at index 0 with code 2 and int32 model at index 1.
/// </summary>
public class Proto80405101 : ProtoMessage, IDisposable, IObjectInPool
{
	public long 	fighter_id;
	public int 	model;
	
	public Proto80405101() {
			m_field_size = 2;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		this.fighter_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.model = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80405101>("Proto80405101", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		// fighter_id is written through int64_value, matching the code 2 given to slot 0 in reset.
		m_field_list[0].int64_value = this.fighter_id;
		m_field_list[1].int32_value = this.model;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.fighter_id = field.int64_value;
		field = m_field_list[1];
		this.model = field.int32_value;
	}
}
/// <summary>
/// Single int32 slot for ret.
/// </summary>
public class Proto51405102 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	ret;
	
	public Proto51405102() {
			m_field_size = 1;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.ret = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51405102>("Proto51405102", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.ret;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.ret = field.int32_value;
	}
}
/// <summary>
/// Two int32 slots: soul_dust at index 0 and soul_stone at index 1.
/// </summary>
public class Proto81403301 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	soul_dust;
	public int 	soul_stone;
	
	public Proto81403301() {
			m_field_size = 2;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.soul_dust = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.soul_stone = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81403301>("Proto81403301", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.soul_dust;
		m_field_list[1].int32_value = this.soul_stone;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.soul_dust = field.int32_value;
		field = m_field_list[1];
		this.soul_stone = field.int32_value;
	}
}
/// <summary>
/// Two int32 slots: status at index 0 and decomp_type at index 1.
/// </summary>
public class Proto11403307 : ProtoMessage, IDisposable, IObjectInPool
{
	public int 	status;
	public int 	decomp_type;
	
	public Proto11403307() {
			m_field_size = 2;
		init_fields();
		reset ();
	}
	
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.status = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.decomp_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11403307>("Proto11403307", this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.status;
		m_field_list[1].int32_value = this.decomp_type;
		serialize_stream(stream);
	}

	/// <summary>
	/// As in the other plain messages, reset precedes decoding, so both fields fall back to 0 when
	/// their slots are not filled.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField  field = null;
		field = m_field_list[0];
		this.status = field.int32_value;
		field = m_field_list[1];
		this.decomp_type = field.int32_value;
	}
}
}
