/*
 * Defines pooled message classes that each mirror their public members onto the ProtoField slots
 * of the inherited m_field_list, so the inherited serialize_stream and unserialize_stream can
 * write and read them. Each class follows one cycle: the constructor sets m_field_size, calls
 * init_fields and then reset; Serialize copies the members into the slots and then writes;
 * Deserialize calls reset, reads the stream and copies the slots back into the members. List
 * members and nested message members hold pooled objects, so reset disposes or resets them, and
 * Deserialize moves decoded objects out of the slot into the member. Dispose hands the instance to
 * the ProtoFactory pool under its class name, which is why reset must return every member to its
 * starting state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto{
/// <summary>
/// Carries one int32 member, ret, in slot 0.
/// </summary>
public class Proto51403404:ProtoMessage,IDisposable,IObjectInPool{ 
	public int ret;
	public Proto51403404(){
		// m_field_size is set before init_fields is called, and reset then indexes slots 0 to
		// m_field_size - 1, so the count must match the slots used here (one).
		m_field_size = 1;
		init_fields();
		reset();
	}
	/// <summary>
	/// Sets each slot's type code and value together with the matching member. The constructor
	/// calls it, and so does the start of each Deserialize, so a pooled instance does not keep
	/// values from its last use.
	/// </summary>
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		ret = 0;
	}
	public void Dispose(){
		// Passes this instance and its class name to ProtoFactory.recycle_instance rather than
		// releasing anything itself. The caller should not keep using the object afterwards.
		ProtoFactory.Instance().recycle_instance<Proto51403404>("Proto51403404",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		// The slot is refreshed only here, so a change to ret reaches the stream only if Serialize
		// runs after the change.
		m_field_list[0].int32_value = ret;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		// reset runs first, so any slot that unserialize_stream does not fill keeps its zero value
		// instead of a stale one. The member is then read back from slot 0.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		ret = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Two int32 members, part in slot 0 and type in slot 1. reset, Serialize and Deserialize must use
/// the same slot order, since a swap would exchange the two values.
/// </summary>
public class Proto11403404:ProtoMessage,IDisposable,IObjectInPool{ 
	public int part;
	public int type;
	public Proto11403404(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		part = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403404>("Proto11403404",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = part;
		m_field_list[1].int32_value = type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		// After the read, each member is copied from the slot index that Serialize wrote it to.
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		part = field.int32_value;
		field = m_field_list[1];
		type = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Two 64-bit members kept in int64_value under a type code different from the int32 slots. Storing
/// them in int32_value would leave int64_value at the zero reset gave it.
/// </summary>
public class Proto80403907:ProtoMessage,IDisposable,IObjectInPool{ 
	public long refresh_time;
	public long end_time;
	public Proto80403907(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		refresh_time = 0;
		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		end_time = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto80403907>("Proto80403907",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		// The long values go into int64_value, so a value beyond the int32 range, such as
		// 3000000000, is kept whole.
		m_field_list[0].int64_value = refresh_time;
		m_field_list[1].int64_value = end_time;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		refresh_time = field.int64_value;
		field = m_field_list[1];
		end_time = field.int64_value;
	}
}
}
namespace Proto{
/// <summary>
/// An int32 item_id in slot 0 plus a list of ProtoThreeObj elements in slot 1. The list slot is
/// handled through object_value rather than a scalar value.
/// </summary>
public class Proto11403405:ProtoMessage,IDisposable,IObjectInPool{ 
	public int item_id;
	public List<Proto.ProtoThreeObj> cost_item = new List<ProtoThreeObj>();
	public Proto11403405(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		item_id = 0;
		field = m_field_list[1];
		// The list slot names its element type by string alongside its type code.
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		// The elements are pooled objects, so each one's Dispose is called before the list is
		// cleared. Clearing alone would drop them without calling Dispose.
		if(cost_item != null){
			for(int cost_item_index = 0;cost_item_index < cost_item.Count;cost_item_index++){
				cost_item[cost_item_index].Dispose();
			}
			cost_item.Clear();
		}
		// When the slot is null, as on construction or after Deserialize released it, the slot is
		// bound to the member list itself. Otherwise whatever list it holds, such as the member
		// list Serialize put there, is cleared in place.
		if(field.object_value == null){
			field.object_value = cost_item;
		}else{
			(field.object_value as IList).Clear();
		}
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403405>("Proto11403405",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = item_id;
		// The slot is rebound to the member list here because Deserialize leaves it null. The
		// assignment shares the list by reference; it does not copy it.
		m_field_list[1].object_value = cost_item;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList temp_field_list = null;
		field = m_field_list[0];
		item_id = field.int32_value;
		field = m_field_list[1];
		// After unserialize_stream, the slot is read as an IList of decoded elements. The slot is
		// then set to null so it no longer refers to that list.
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			// Elements are moved into cost_item with an as cast, so an entry that is not a
			// ProtoThreeObj is added as null. For example, three decoded entries give a
			// cost_item.Count of 3, because reset emptied the list first.
			for(int i=0;i<temp_field_list.Count;i++){
				cost_item.Add(temp_field_list[i] as ProtoThreeObj);
			}
			// Clearing the temporary list drops its references. The elements stay reachable
			// through cost_item, where the next reset disposes them.
			temp_field_list.Clear();
		}
	}
}
}
namespace Proto{
/// <summary>
/// One int32 member, state, in slot 0, with the same reset-before-read cycle.
/// </summary>
public class Proto51403405:ProtoMessage,IDisposable,IObjectInPool{ 
	public int state;
	public Proto51403405(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		state = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto51403405>("Proto51403405",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = state;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		state = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Two int32 members, part_id in slot 0 and type in slot 1.
/// </summary>
public class Proto11403406:ProtoMessage,IDisposable,IObjectInPool{ 
	public int part_id;
	public int type;
	public Proto11403406(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		part_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403406>("Proto11403406",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		// part_id goes to slot 0 and type to slot 1, the same order Deserialize reads back.
		m_field_list[0].int32_value = part_id;
		m_field_list[1].int32_value = type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		part_id = field.int32_value;
		field = m_field_list[1];
		type = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Holds only a list of ProtoDecomposeSoul elements, in slot 0. The dispose, clear and hand-over
/// steps match those for cost_item in Proto11403405.
/// </summary>
public class Proto11403407:ProtoMessage,IDisposable,IObjectInPool{ 
	public List<Proto.ProtoDecomposeSoul> item_list = new List<ProtoDecomposeSoul>();
	public Proto11403407(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoDecomposeSoul";
		if(item_list != null){
			for(int item_list_index = 0;item_list_index < item_list.Count;item_list_index++){
				item_list[item_list_index].Dispose();
			}
			item_list.Clear();
		}
		if(field.object_value == null){
			field.object_value = item_list;
		}else{
			(field.object_value as IList).Clear();
		}
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403407>("Proto11403407",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].object_value = item_list;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList temp_field_list = null;
		field = m_field_list[0];
		// If the stream left no list object in the slot, the as cast yields null and item_list
		// stays empty from reset.
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				item_list.Add(temp_field_list[i] as ProtoDecomposeSoul);
			}
			temp_field_list.Clear();
		}
	}
}
}
namespace Proto{
/// <summary>
/// Same shape as Proto11403407 under its own class name. That name is also the key passed to
/// recycle_instance, so the two classes are told apart only by type and key.
/// </summary>
public class Proto11403408:ProtoMessage,IDisposable,IObjectInPool{ 
	public List<Proto.ProtoDecomposeSoul> item_list = new List<ProtoDecomposeSoul>();
	public Proto11403408(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoDecomposeSoul";
		if(item_list != null){
			for(int item_list_index = 0;item_list_index < item_list.Count;item_list_index++){
				item_list[item_list_index].Dispose();
			}
			item_list.Clear();
		}
		if(field.object_value == null){
			field.object_value = item_list;
		}else{
			(field.object_value as IList).Clear();
		}
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403408>("Proto11403408",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].object_value = item_list;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList temp_field_list = null;
		field = m_field_list[0];
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		// Each element taken from the temporary list is appended after reset emptied item_list, so
		// the count equals the number of decoded entries.
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				item_list.Add(temp_field_list[i] as ProtoDecomposeSoul);
			}
			temp_field_list.Clear();
		}
	}
}
}
namespace Proto{
/// <summary>
/// A single int32 hurdle_id in slot 0.
/// </summary>
public class Proto11405401:ProtoMessage,IDisposable,IObjectInPool{ 
	public int hurdle_id;
	public Proto11405401(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		hurdle_id = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11405401>("Proto11405401",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = hurdle_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		// reset zeroes hurdle_id before the read, so an instance reused from the pool starts from
		// 0.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		hurdle_id = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// hurdle_id in slot 0 and diamonds_id in slot 1, both int32.
/// </summary>
public class Proto11405402:ProtoMessage,IDisposable,IObjectInPool{ 
	public int hurdle_id;
	public int diamonds_id;
	public Proto11405402(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		hurdle_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		diamonds_id = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11405402>("Proto11405402",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = hurdle_id;
		m_field_list[1].int32_value = diamonds_id;
		serialize_stream(stream);
	}
	/// <summary>
	/// Both members are read back in slot order after reset has cleared them.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		hurdle_id = field.int32_value;
		field = m_field_list[1];
		diamonds_id = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Two int32 members plus a nested ProtoPairObj in slot 2. Unlike the list slots, this slot holds
/// one pooled object, which is swapped out on each Deserialize.
/// </summary>
public class Proto11405403:ProtoMessage,IDisposable,IObjectInPool{ 
	public int model_id;
	public int hurdle_id;
	/// <summary>
	/// The field initializer takes an instance from the factory before the constructor body runs,
	/// so the first reset finds it set. The as cast gives null if the factory returns some other
	/// type.
	/// </summary>
	public Proto.ProtoPairObj groove_index = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
	public Proto11405403(){
		m_field_size = 3;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		model_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		hurdle_id = 0;
		field = m_field_list[2];
		field.field_type = 8;
		field.field_type_name = "ProtoPairObj";
		// The existing ProtoPairObj is reused by resetting it. A new one is taken from the factory
		// only when the member is null, as after a Deserialize that found no ProtoPairObj in the
		// slot.
		if(groove_index != null){
			groove_index.reset();
		}else{
			groove_index = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;;
		}
		// After reset, the slot and the member refer to one and the same instance.
		field.object_value = groove_index;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11405403>("Proto11405403",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = model_id;
		m_field_list[1].int32_value = hurdle_id;
		// Rebinding here matters because Deserialize leaves the slot null.
		m_field_list[2].object_value = groove_index;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		model_id = field.int32_value;
		field = m_field_list[1];
		hurdle_id = field.int32_value;
		field = m_field_list[2];
		// The current nested object is disposed before it is replaced, because the member
		// reference to it is overwritten on the next line.
		if(groove_index != null){
			groove_index.Dispose();
		}
		// Takes the decoded object from the slot and sets the slot to null so it no longer refers
		// to it. If the slot held nothing or another type, groove_index becomes null, and the next
		// reset then creates a fresh instance.
		groove_index = field.object_value as ProtoPairObj;
		field.object_value = null;
	}
}
}
namespace Proto{
/// <summary>
/// A single int32 member spelled hudle_id in slot 0. The member name appears nowhere in the slot
/// handling, which works by index.
/// </summary>
public class Proto11405404:ProtoMessage,IDisposable,IObjectInPool{ 
	public int hudle_id;
	public Proto11405404(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		hudle_id = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11405404>("Proto11405404",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = hudle_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		hudle_id = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// A list of ProtoHurdleInfo in slot 0 followed by two int32 members. Both reset and Deserialize
/// handle the list first and then the scalars.
/// </summary>
public class Proto51405401:ProtoMessage,IDisposable,IObjectInPool{ 
	public List<Proto.ProtoHurdleInfo> hurdle_info = new List<ProtoHurdleInfo>();
	public int present_hurdle;
	public int life_power;
	public Proto51405401(){
		m_field_size = 3;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoHurdleInfo";
		if(hurdle_info != null){
			for(int hurdle_info_index = 0;hurdle_info_index < hurdle_info.Count;hurdle_info_index++){
				hurdle_info[hurdle_info_index].Dispose();
			}
			hurdle_info.Clear();
		}
		if(field.object_value == null){
			field.object_value = hurdle_info;
		}else{
			(field.object_value as IList).Clear();
		}
		// Slots 1 and 2 are plain int32 slots. present_hurdle and life_power keep these indices in
		// every method.
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		present_hurdle = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		life_power = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto51405401>("Proto51405401",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].object_value = hurdle_info;
		m_field_list[1].int32_value = present_hurdle;
		m_field_list[2].int32_value = life_power;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList temp_field_list = null;
		field = m_field_list[0];
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				// Decoded elements are appended after reset emptied hurdle_info, so two
				// Deserialize calls in a row on one instance do not pile up entries. The second
				// call's reset disposes the first set.
				hurdle_info.Add(temp_field_list[i] as ProtoHurdleInfo);
			}
			temp_field_list.Clear();
		}
		field = m_field_list[1];
		present_hurdle = field.int32_value;
		field = m_field_list[2];
		life_power = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Two int32 members, item_id in slot 0 and index in slot 1.
/// </summary>
public class Proto11403409:ProtoMessage,IDisposable,IObjectInPool{ 
	public int item_id;
	public int index;
	public Proto11403409(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		item_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403409>("Proto11403409",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = item_id;
		m_field_list[1].int32_value = index;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		item_id = field.int32_value;
		field = m_field_list[1];
		index = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Fourteen slots mixing int32 members, two strings, five lists of pooled elements and one nested
/// ProtoBaseAct. All keep fixed indices 0 to 13 across reset, Serialize and Deserialize.
/// </summary>
public class Proto50105311:ProtoMessage,IDisposable,IObjectInPool{ 
	public int act_index;
	public int icon;
	/// <summary>
	/// The strings start empty rather than null, and reset restores that, so title and content read
	/// as empty strings before any Deserialize.
	/// </summary>
	public string title = "";
	public string content = "";
	public int start_tick;
	public int end_tick;
	public List<Proto.ProtoSafetyReward> world_reward = new List<ProtoSafetyReward>();
	public List<Proto.ProtoSafetyReward> persen_reward = new List<ProtoSafetyReward>();
	public List<Proto.ProtoFestivalExchange> persen_submit_reward = new List<ProtoFestivalExchange>();
	public int wolrd_submit;
	public int persen_sumit;
	public List<Proto.ProtoItem> rand_reward_show = new List<ProtoItem>();
	public List<Proto.ProtoItem> rare_reward_show = new List<ProtoItem>();
	public Proto.ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
	public Proto50105311(){
		m_field_size = 14;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		act_index = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		icon = 0;
		field = m_field_list[2];
		// String slots use string_value under their own type code. Both the slot and the member
		// are reset to empty.
		field.field_type = 7;
		field.string_value = "";
		title = "";
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		content = "";
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		start_tick = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		end_tick = 0;
		// world_reward and persen_reward share the element type name ProtoSafetyReward but use
		// separate slots (6 and 7) and separate lists, so their contents never mix.
		field = m_field_list[6];
		field.field_type = 108;
		field.field_type_name = "ProtoSafetyReward";
		if(world_reward != null){
			for(int world_reward_index = 0;world_reward_index < world_reward.Count;world_reward_index++){
				world_reward[world_reward_index].Dispose();
			}
			world_reward.Clear();
		}
		if(field.object_value == null){
			field.object_value = world_reward;
		}else{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[7];
		field.field_type = 108;
		field.field_type_name = "ProtoSafetyReward";
		if(persen_reward != null){
			for(int persen_reward_index = 0;persen_reward_index < persen_reward.Count;persen_reward_index++){
				persen_reward[persen_reward_index].Dispose();
			}
			persen_reward.Clear();
		}
		if(field.object_value == null){
			field.object_value = persen_reward;
		}else{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[8];
		field.field_type = 108;
		field.field_type_name = "ProtoFestivalExchange";
		if(persen_submit_reward != null){
			for(int persen_submit_reward_index = 0;persen_submit_reward_index < persen_submit_reward.Count;persen_submit_reward_index++){
				persen_submit_reward[persen_submit_reward_index].Dispose();
			}
			persen_submit_reward.Clear();
		}
		if(field.object_value == null){
			field.object_value = persen_submit_reward;
		}else{
			(field.object_value as IList).Clear();
		}
		// Slots 9 and 10 sit between list slots, so each slot's index is fixed by position rather
		// than by kind. Inserting a member would shift every later index in all three methods.
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		wolrd_submit = 0;
		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value = 0;
		persen_sumit = 0;
		// rand_reward_show and rare_reward_show both hold ProtoItem elements, in slots 11 and 12.
		field = m_field_list[11];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if(rand_reward_show != null){
			for(int rand_reward_show_index = 0;rand_reward_show_index < rand_reward_show.Count;rand_reward_show_index++){
				rand_reward_show[rand_reward_show_index].Dispose();
			}
			rand_reward_show.Clear();
		}
		if(field.object_value == null){
			field.object_value = rand_reward_show;
		}else{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[12];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if(rare_reward_show != null){
			for(int rare_reward_show_index = 0;rare_reward_show_index < rare_reward_show.Count;rare_reward_show_index++){
				rare_reward_show[rare_reward_show_index].Dispose();
			}
			rare_reward_show.Clear();
		}
		if(field.object_value == null){
			field.object_value = rare_reward_show;
		}else{
			(field.object_value as IList).Clear();
		}
		// Slot 13 is the only nested single object here. It is reset in place or recreated from
		// the factory, like groove_index in Proto11405403.
		field = m_field_list[13];
		field.field_type = 8;
		field.field_type_name = "ProtoBaseAct";
		if(act_info != null){
			act_info.reset();
		}else{
			act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;;
		}
		field.object_value = act_info;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto50105311>("Proto50105311",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = act_index;
		m_field_list[1].int32_value = icon;
		m_field_list[2].string_value = title;
		m_field_list[3].string_value = content;
		m_field_list[4].int32_value = start_tick;
		m_field_list[5].int32_value = end_tick;
		m_field_list[6].object_value = world_reward;
		m_field_list[7].object_value = persen_reward;
		m_field_list[8].object_value = persen_submit_reward;
		m_field_list[9].int32_value = wolrd_submit;
		m_field_list[10].int32_value = persen_sumit;
		m_field_list[11].object_value = rand_reward_show;
		m_field_list[12].object_value = rare_reward_show;
		// act_info can be null here if the last Deserialize found no ProtoBaseAct and no reset has
		// run since. In that case the slot receives null.
		m_field_list[13].object_value = act_info;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList temp_field_list = null;
		field = m_field_list[0];
		act_index = field.int32_value;
		field = m_field_list[1];
		icon = field.int32_value;
		field = m_field_list[2];
		// Strings are taken from the slot by reference. A null string_value left by the stream
		// would make the member null rather than empty.
		title = field.string_value;
		field = m_field_list[3];
		content = field.string_value;
		field = m_field_list[4];
		start_tick = field.int32_value;
		field = m_field_list[5];
		end_tick = field.int32_value;
		field = m_field_list[6];
		// Each of the five lists follows the same hand-over: cast the slot to IList, set the slot
		// to null, append each element with an as cast, then clear the temporary list.
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				world_reward.Add(temp_field_list[i] as ProtoSafetyReward);
			}
			temp_field_list.Clear();
		}
		field = m_field_list[7];
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				persen_reward.Add(temp_field_list[i] as ProtoSafetyReward);
			}
			temp_field_list.Clear();
		}
		field = m_field_list[8];
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				persen_submit_reward.Add(temp_field_list[i] as ProtoFestivalExchange);
			}
			temp_field_list.Clear();
		}
		field = m_field_list[9];
		wolrd_submit = field.int32_value;
		field = m_field_list[10];
		persen_sumit = field.int32_value;
		field = m_field_list[11];
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				rand_reward_show.Add(temp_field_list[i] as ProtoItem);
			}
			temp_field_list.Clear();
		}
		field = m_field_list[12];
		temp_field_list = field.object_value as IList;
		field.object_value = null;
		if(temp_field_list != null){
			for(int i=0;i<temp_field_list.Count;i++){
				rare_reward_show.Add(temp_field_list[i] as ProtoItem);
			}
			temp_field_list.Clear();
		}
		// The old ProtoBaseAct is disposed before the decoded one replaces it. A null or mistyped
		// slot leaves act_info null until the next reset.
		field = m_field_list[13];
		if(act_info != null){
			act_info.Dispose();
		}
		act_info = field.object_value as ProtoBaseAct;
		field.object_value = null;
	}
}
}
namespace Proto{
/// <summary>
/// Carries a bool and two int32 members. The bool has its own type code but travels in int32_value.
/// </summary>
public class Proto10105312:ProtoMessage,IDisposable,IObjectInPool{ 
	public bool money_temp;
	public int index;
	public int times;
	public Proto10105312(){
		m_field_size = 3;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 10;
		field.int32_value = 0;
		money_temp = false;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		times = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto10105312>("Proto10105312",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		// true is written as 1 and false as 0.
		m_field_list[0].int32_value = money_temp == true ? 1 : 0;
		m_field_list[1].int32_value = index;
		m_field_list[2].int32_value = times;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		// Any non-zero value reads back as true, so a stored 5 or -1 both give money_temp == true.
		// Only 0 gives false.
		money_temp = field.int32_value == 0 ? false : true;
		field = m_field_list[1];
		index = field.int32_value;
		field = m_field_list[2];
		times = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// A single int32 member, type, in slot 0.
/// </summary>
public class Proto10401605:ProtoMessage,IDisposable,IObjectInPool{ 
	public int type;
	public Proto10401605(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto10401605>("Proto10401605",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// Same single int32 member, type, as Proto10401605, but a separate class with its own pool key.
/// </summary>
public class Proto50401605:ProtoMessage,IDisposable,IObjectInPool{ 
	public int type;
	public Proto50401605(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto50401605>("Proto50401605",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// is_hurdle is an int32, not a bool, so a value from the stream such as 2 is kept as is rather
/// than folded to true.
/// </summary>
public class Proto51405403:ProtoMessage,IDisposable,IObjectInPool{ 
	public int is_hurdle;
	public int hurdle_id;
	public Proto51405403(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		is_hurdle = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		hurdle_id = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto51405403>("Proto51405403",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = is_hurdle;
		m_field_list[1].int32_value = hurdle_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		is_hurdle = field.int32_value;
		field = m_field_list[1];
		hurdle_id = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// auto_decomp_state in slot 0 and decomp_type in slot 1, both int32.
/// </summary>
public class Proto11403410:ProtoMessage,IDisposable,IObjectInPool{ 
	public int auto_decomp_state;
	public int decomp_type;
	public Proto11403410(){
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		auto_decomp_state = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		decomp_type = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11403410>("Proto11403410",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = auto_decomp_state;
		m_field_list[1].int32_value = decomp_type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		auto_decomp_state = field.int32_value;
		field = m_field_list[1];
		decomp_type = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// A single int32 index in slot 0.
/// </summary>
public class Proto10105313:ProtoMessage,IDisposable,IObjectInPool{ 
	public int index;
	public Proto10105313(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto10105313>("Proto10105313",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = index;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		index = field.int32_value;
	}
}
}
namespace Proto{
/// <summary>
/// A single int32 hurdle_id in slot 0.
/// </summary>
public class Proto11405405:ProtoMessage,IDisposable,IObjectInPool{ 
	public int hurdle_id;
	public Proto11405405(){
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		hurdle_id = 0;
	}
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance<Proto11405405>("Proto11405405",this);
	}
	public override void Serialize(ProtoWriterStream stream){
		m_field_list[0].int32_value = hurdle_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		// reset clears hurdle_id before the read, so a reused instance reports 0 for a value the
		// stream leaves unset.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		hurdle_id = field.int32_value;
	}
}
}
