/*
 * Defines pooled message classes that keep two copies of their data: the public members callers
 * read and write, and an inherited slot list (m_field_list) that the base class's serialize_stream
 * and unserialize_stream work on. Each constructor sets m_field_size, calls init_fields, then
 * reset, which gives every slot a type code, zeroes it and zeroes the matching member. Serialize
 * copies members into slots before writing. Deserialize resets, reads into the slots, then copies
 * slots back into members, taking over nested objects and list items and nulling the list and
 * nested slots. Dispose hands the instance to ProtoFactory's pool under its class name.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto {
	/// <summary>
	/// Message with fourteen slots: two nested ProtoMoney objects, one float (discount) and eleven
	/// int32 values. Slot indexes are fixed by the order reset, Serialize and Deserialize use, so a
	/// slot must keep the same index in all three methods.
	/// </summary>
	public class ProtoSecondBuyItem : ProtoMessage, System.IDisposable, IObjectInPool {
		public int item_id;
		/// <summary>
		/// Both nested money members come from the factory when the object is built, so reset
		/// normally reuses them through reset() rather than creating new ones.
		/// </summary>
		public ProtoMoney origin_price = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public int wolrd_limit;
		public int self_limit;
		public int amount;
		public int self_amount;
		public float discount;
		public int effect;
		public int star;
		public int second_show;
		public int refresh_tick;
		public int bind;
		public int travel_limit;

		/// <summary>
		/// m_field_size is set before init_fields because reset then indexes m_field_list from 0 to
		/// 13. The size must therefore cover the highest index used.
		/// </summary>
		public ProtoSecondBuyItem() : base() {
			m_field_size = 14;
			init_fields();
			reset();
		}

		/// <summary>
		/// Puts the object back to a blank state and re-links the slots. Each scalar slot gets its
		/// type code and a zero value, and the member is zeroed so both copies agree. Code 1 goes
		/// with int32_value and code 5 with float_value, as every scalar slot below shows.
		/// Deserialize calls reset, and the constructor calls it too, so a pooled instance that
		/// gets reused starts from the same state.
		/// </summary>
		public void reset() {
			ProtoField field_item_id = m_field_list[0];
			field_item_id.field_type = 1;
			field_item_id.int32_value = 0;
			item_id = 0;

			// Nested message slots use code 8 plus a type name. The name is set here on every
			// reset, not once in the constructor.
			ProtoField field_origin_price = m_field_list[1];
			field_origin_price.field_type = 8;
			field_origin_price.field_type_name = "ProtoMoney";
			// Keeps the existing ProtoMoney instance and clears it in place. The factory is asked
			// only when Deserialize has left the member null.
			if(null != origin_price) {
				origin_price.reset();
			} else {
				origin_price = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney; 
			}
			// The slot and the member point to the same ProtoMoney object after reset. Changes to
			// the member's contents are therefore visible through the slot without copying.
			field_origin_price.object_value = origin_price;

			ProtoField field_money = m_field_list[2];
			field_money.field_type = 8;
			field_money.field_type_name = "ProtoMoney";
			if(null != money) {
				money.reset();
			} else {
				money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney; 
			}
			field_money.object_value = money;

			ProtoField field_wolrd_limit = m_field_list[3];
			field_wolrd_limit.field_type = 1;
			field_wolrd_limit.int32_value = 0;
			wolrd_limit = 0;

			ProtoField field_self_limit = m_field_list[4];
			field_self_limit.field_type = 1;
			field_self_limit.int32_value = 0;
			self_limit = 0;

			ProtoField field_amount = m_field_list[5];
			field_amount.field_type = 1;
			field_amount.int32_value = 0;
			amount = 0;

			ProtoField field_self_amount = m_field_list[6];
			field_self_amount.field_type = 1;
			field_self_amount.int32_value = 0;
			self_amount = 0;

			ProtoField field_discount = m_field_list[7];
			field_discount.field_type = 5;
			field_discount.float_value = 0;
			discount = 0;

			ProtoField field_effect = m_field_list[8];
			field_effect.field_type = 1;
			field_effect.int32_value = 0;
			effect = 0;

			ProtoField field_star = m_field_list[9];
			field_star.field_type = 1;
			field_star.int32_value = 0;
			star = 0;

			ProtoField field_second_show = m_field_list[10];
			field_second_show.field_type = 1;
			field_second_show.int32_value = 0;
			second_show = 0;

			ProtoField field_refresh_tick = m_field_list[11];
			field_refresh_tick.field_type = 1;
			field_refresh_tick.int32_value = 0;
			refresh_tick = 0;

			ProtoField field_bind = m_field_list[12];
			field_bind.field_type = 1;
			field_bind.int32_value = 0;
			bind = 0;

			ProtoField field_travel_limit = m_field_list[13];
			field_travel_limit.field_type = 1;
			field_travel_limit.int32_value = 0;
			travel_limit = 0;

		}

		/// <summary>
		/// Returns this instance to the factory pool, keyed by the class name string. Nested
		/// objects are not disposed here. They are cleared only when reset runs on the next use.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoSecondBuyItem>("ProtoSecondBuyItem", this);
		}

		/// <summary>
		/// The members are public and can be changed at any time after reset, so every member is
		/// copied into its slot right before serialize_stream. Slots are not kept in sync
		/// otherwise. Nested objects go in by reference.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = item_id;
			m_field_list[1].object_value = origin_price;
			m_field_list[2].object_value = money;
			m_field_list[3].int32_value = wolrd_limit;
			m_field_list[4].int32_value = self_limit;
			m_field_list[5].int32_value = amount;
			m_field_list[6].int32_value = self_amount;
			m_field_list[7].float_value = discount;
			m_field_list[8].int32_value = effect;
			m_field_list[9].int32_value = star;
			m_field_list[10].int32_value = second_show;
			m_field_list[11].int32_value = refresh_tick;
			m_field_list[12].int32_value = bind;
			m_field_list[13].int32_value = travel_limit;
			serialize_stream(stream);
		}
		/// <summary>
		/// The order is fixed. reset first zeroes the slots and re-links the nested objects, then
		/// unserialize_stream fills the slots, and only then are the members copied out of the
		/// slots.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			// The slot locals start as null and are each assigned just before use. They only
			// shorten the slot access below.
			ProtoField field_item_id = null;
			ProtoField field_origin_price = null;
			ProtoField field_money = null;
			ProtoField field_wolrd_limit = null;
			ProtoField field_self_limit = null;
			ProtoField field_amount = null;
			ProtoField field_self_amount = null;
			ProtoField field_discount = null;
			ProtoField field_effect = null;
			ProtoField field_star = null;
			ProtoField field_second_show = null;
			ProtoField field_refresh_tick = null;
			ProtoField field_bind = null;
			ProtoField field_travel_limit = null;

			field_item_id = m_field_list[0];
			// Copies each scalar straight from its slot. A slot the stream left untouched still
			// holds the zero that reset wrote.
			item_id = field_item_id.int32_value;

			field_origin_price = m_field_list[1];
			// The ProtoMoney the member held before the read goes back to the pool through
			// Dispose. The member then takes whatever object the slot holds after
			// unserialize_stream.
			if(null != origin_price) {
				origin_price.Dispose();
			}
			origin_price = field_origin_price.object_value as ProtoMoney;
			// Clears the slot so that only the member refers to the new object. The next reset or
			// Serialize points the slot at the member again.
			field_origin_price.object_value = null;

			field_money = m_field_list[2];
			if(null != money) {
				money.Dispose();
			}
			money = field_money.object_value as ProtoMoney;
			// Same hand-over as origin_price: the old money object is disposed, the slot's object
			// is adopted, and the slot is emptied.
			field_money.object_value = null;

			field_wolrd_limit = m_field_list[3];
			wolrd_limit = field_wolrd_limit.int32_value;

			field_self_limit = m_field_list[4];
			self_limit = field_self_limit.int32_value;

			field_amount = m_field_list[5];
			amount = field_amount.int32_value;

			field_self_amount = m_field_list[6];
			self_amount = field_self_amount.int32_value;

			field_discount = m_field_list[7];
			discount = field_discount.float_value;

			field_effect = m_field_list[8];
			effect = field_effect.int32_value;

			field_star = m_field_list[9];
			star = field_star.int32_value;

			field_second_show = m_field_list[10];
			second_show = field_second_show.int32_value;

			field_refresh_tick = m_field_list[11];
			refresh_tick = field_refresh_tick.int32_value;

			field_bind = m_field_list[12];
			bind = field_bind.int32_value;

			field_travel_limit = m_field_list[13];
			// After this last copy every member reflects the slots. No slot for a nested message
			// still refers to an object, so the members own those objects alone.
			travel_limit = field_travel_limit.int32_value;

		}

	} // end of class ProtoSecondBuyItem

	/// <summary>
	/// Message with ten slots that mixes int32 values, three int lists, and two lists of pooled
	/// messages (ProtoPairMap and ProtoPairObj). The lists need extra steps to share, empty and
	/// hand over their contents.
	/// </summary>
	public class ProtoFantasticInfo : ProtoMessage, System.IDisposable, IObjectInPool {
		public int model_id;
		/// <summary>
		/// The int lists are created once per instance. reset clears them but does not replace
		/// them.
		/// </summary>
		public List<int> debris_message = new List<int>();
		public int model_level;
		public int model_flag;
		public List<int> debris_recast = new List<int>();
		public List<ProtoPairMap> recast_property = new List<ProtoPairMap>();
		public List<int> is_break = new List<int>();
		public int model_index;
		public int recast_model;
		public List<ProtoPairObj> skill_info = new List<ProtoPairObj>();

		public ProtoFantasticInfo() : base() {
			m_field_size = 10;
			init_fields();
			reset();
		}

		public void reset() {
			// Same int32 slot pattern as in ProtoSecondBuyItem.
			ProtoField field_model_id = m_field_list[0];
			field_model_id.field_type = 1;
			field_model_id.int32_value = 0;
			model_id = 0;

			// Int lists use code 101. The member is emptied first, then the slot is either linked
			// to the member list or its own list is emptied. For example, right after Deserialize
			// has nulled the slot, reset makes slot 1 and debris_message the same list object
			// again.
			ProtoField field_debris_message = m_field_list[1];
			field_debris_message.field_type = 101;
			debris_message.Clear();
			if(null == field_debris_message.object_value) {
				field_debris_message.object_value = debris_message;
			} else {
				(field_debris_message.object_value as System.Collections.IList).Clear();
			}

			ProtoField field_model_level = m_field_list[2];
			field_model_level.field_type = 1;
			field_model_level.int32_value = 0;
			model_level = 0;

			ProtoField field_model_flag = m_field_list[3];
			field_model_flag.field_type = 1;
			field_model_flag.int32_value = 0;
			model_flag = 0;

			ProtoField field_debris_recast = m_field_list[4];
			field_debris_recast.field_type = 101;
			debris_recast.Clear();
			if(null == field_debris_recast.object_value) {
				field_debris_recast.object_value = debris_recast;
			} else {
				(field_debris_recast.object_value as System.Collections.IList).Clear();
			}

			// Message lists use code 108 and a type name. Each element is disposed back to the
			// pool before the list is cleared, so elements are not leaked from the pool. For
			// example, with three ProtoPairMap items, three Dispose calls run and then Count
			// becomes 0.
			ProtoField field_recast_property = m_field_list[5];
			field_recast_property.field_type = 108;
			field_recast_property.field_type_name = "ProtoPairMap";
			if(null != recast_property && 0 < recast_property.Count) {
				for(int i = 0; i < recast_property.Count; i++) {
					recast_property[i].Dispose();
				}
				recast_property.Clear();
			}
			// The slot is linked to the member list only when it is empty. Otherwise the slot's
			// separate list is emptied without disposing its elements.
			if(null == field_recast_property.object_value) {
				field_recast_property.object_value = recast_property;
			} else {
				(field_recast_property.object_value as System.Collections.IList).Clear();
			}

			ProtoField field_is_break = m_field_list[6];
			field_is_break.field_type = 101;
			is_break.Clear();
			if(null == field_is_break.object_value) {
				field_is_break.object_value = is_break;
			} else {
				(field_is_break.object_value as System.Collections.IList).Clear();
			}

			ProtoField field_model_index = m_field_list[7];
			field_model_index.field_type = 1;
			field_model_index.int32_value = 0;
			model_index = 0;

			ProtoField field_recast_model = m_field_list[8];
			field_recast_model.field_type = 1;
			field_recast_model.int32_value = 0;
			recast_model = 0;

			// Same handling as recast_property, for ProtoPairObj elements.
			ProtoField field_skill_info = m_field_list[9];
			field_skill_info.field_type = 108;
			field_skill_info.field_type_name = "ProtoPairObj";
			if(null != skill_info && 0 < skill_info.Count) {
				for(int i = 0; i < skill_info.Count; i++) {
					skill_info[i].Dispose();
				}
				skill_info.Clear();
			}
			if(null == field_skill_info.object_value) {
				field_skill_info.object_value = skill_info;
			} else {
				(field_skill_info.object_value as System.Collections.IList).Clear();
			}

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoFantasticInfo>("ProtoFantasticInfo", this);
		}

		/// <summary>
		/// List members go into their slots by reference, so serialize_stream reads the live member
		/// lists and no copies are made.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = model_id;
			m_field_list[1].object_value = debris_message;
			m_field_list[2].int32_value = model_level;
			m_field_list[3].int32_value = model_flag;
			m_field_list[4].object_value = debris_recast;
			m_field_list[5].object_value = recast_property;
			m_field_list[6].object_value = is_break;
			m_field_list[7].int32_value = model_index;
			m_field_list[8].int32_value = recast_model;
			m_field_list[9].object_value = skill_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			// reset has already emptied every member list, so the Add loops below end up with only
			// the elements read from this stream.
			unserialize_stream(stream);
			ProtoField field_model_id = null;
			ProtoField field_debris_message = null;
			ProtoField field_model_level = null;
			ProtoField field_model_flag = null;
			ProtoField field_debris_recast = null;
			ProtoField field_recast_property = null;
			ProtoField field_is_break = null;
			ProtoField field_model_index = null;
			ProtoField field_recast_model = null;
			ProtoField field_skill_info = null;

			field_model_id = m_field_list[0];
			model_id = field_model_id.int32_value;

			field_debris_message = m_field_list[1];
			// For int lists the member takes the slot's list object as a whole. The slot is then
			// nulled so the next reset links it back to this list.
			debris_message = field_debris_message.object_value as List<int>;
			field_debris_message.object_value = null;

			field_model_level = m_field_list[2];
			model_level = field_model_level.int32_value;

			field_model_flag = m_field_list[3];
			model_flag = field_model_flag.int32_value;

			field_debris_recast = m_field_list[4];
			debris_recast = field_debris_recast.object_value as List<int>;
			field_debris_recast.object_value = null;

			field_recast_property = m_field_list[5];
			// For message lists the elements are moved instead of the list object. Each element is
			// added to the existing member list, then the slot's list is cleared and the slot
			// nulled. After this, the member list is the only place that holds the new elements.
			System.Collections.IList recast_property_list = field_recast_property.object_value as System.Collections.IList;
			field_recast_property.object_value = null;
			if(null != recast_property_list) {
				for(int i = 0; i < recast_property_list.Count; i++) {
					// Each element goes through `as ProtoPairMap`, so an element of any other type
					// is added as null.
					recast_property.Add(recast_property_list[i] as ProtoPairMap);
				}
				recast_property_list.Clear();
			}

			field_is_break = m_field_list[6];
			is_break = field_is_break.object_value as List<int>;
			field_is_break.object_value = null;

			field_model_index = m_field_list[7];
			model_index = field_model_index.int32_value;

			field_recast_model = m_field_list[8];
			recast_model = field_recast_model.int32_value;

			field_skill_info = m_field_list[9];
			System.Collections.IList skill_info_list = field_skill_info.object_value as System.Collections.IList;
			field_skill_info.object_value = null;
			if(null != skill_info_list) {
				for(int i = 0; i < skill_info_list.Count; i++) {
					// Same move for skill_info: elements are moved into the member list, then the
					// slot's list is cleared and dropped.
					skill_info.Add(skill_info_list[i] as ProtoPairObj);
				}
				skill_info_list.Clear();
			}

		}

	} // end of class ProtoFantasticInfo

	/// <summary>
	/// Two-slot message holding a string key and an int32 value.
	/// </summary>
	public class ProtoPairStrInt : ProtoMessage, System.IDisposable, IObjectInPool {
		public string key = "";
		public int value;

		public ProtoPairStrInt() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_key = m_field_list[0];
			// String slots use code 7 and string_value. Both the slot and the member are reset to
			// the empty string.
			field_key.field_type = 7;
			field_key.string_value = "";
			key = "";

			ProtoField field_value = m_field_list[1];
			field_value.field_type = 1;
			field_value.int32_value = 0;
			value = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoPairStrInt>("ProtoPairStrInt", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// The key string goes into the slot by reference, which is enough because strings are
			// immutable.
			m_field_list[0].string_value = key;
			m_field_list[1].int32_value = value;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// With only scalars there is nothing to dispose or hand over. Deserialize is reset,
			// read, then copy.
			reset();
			unserialize_stream(stream);
			ProtoField field_key = null;
			ProtoField field_value = null;

			field_key = m_field_list[0];
			key = field_key.string_value;

			field_value = m_field_list[1];
			value = field_value.int32_value;

		}

	} // end of class ProtoPairStrInt

	/// <summary>
	/// Message with five int32 slots and no nested objects or lists. reset, Serialize and
	/// Deserialize simply mirror slots 0 to 4.
	/// </summary>
	public class ProtoAwakeTask : ProtoMessage, System.IDisposable, IObjectInPool {
		public int val;
		public int task_id;
		public int type;
		public int complete;
		public int draw_state;

		public ProtoAwakeTask() : base() {
			// The value 5 matches the five slots indexed by reset.
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_val = m_field_list[0];
			field_val.field_type = 1;
			field_val.int32_value = 0;
			val = 0;

			ProtoField field_task_id = m_field_list[1];
			field_task_id.field_type = 1;
			field_task_id.int32_value = 0;
			task_id = 0;

			ProtoField field_type = m_field_list[2];
			field_type.field_type = 1;
			field_type.int32_value = 0;
			type = 0;

			ProtoField field_complete = m_field_list[3];
			field_complete.field_type = 1;
			field_complete.int32_value = 0;
			complete = 0;

			ProtoField field_draw_state = m_field_list[4];
			field_draw_state.field_type = 1;
			field_draw_state.int32_value = 0;
			draw_state = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoAwakeTask>("ProtoAwakeTask", this);
		}

		/// <summary>
		/// Copies the five members into slots 0 to 4, in declaration order.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = val;
			m_field_list[1].int32_value = task_id;
			m_field_list[2].int32_value = type;
			m_field_list[3].int32_value = complete;
			m_field_list[4].int32_value = draw_state;
			serialize_stream(stream);
		}
		/// <summary>
		/// Slots are read back in the same index order that Serialize filled.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_val = null;
			ProtoField field_task_id = null;
			ProtoField field_type = null;
			ProtoField field_complete = null;
			ProtoField field_draw_state = null;

			field_val = m_field_list[0];
			val = field_val.int32_value;

			field_task_id = m_field_list[1];
			task_id = field_task_id.int32_value;

			field_type = m_field_list[2];
			type = field_type.int32_value;

			field_complete = m_field_list[3];
			complete = field_complete.int32_value;

			field_draw_state = m_field_list[4];
			draw_state = field_draw_state.int32_value;

		}

	} // end of class ProtoAwakeTask

	/// <summary>
	/// Message holding an int32 id, a list of pooled ProtoAwakeTask messages, and a 64-bit
	/// end_time.
	/// </summary>
	public class ProtoAwakeTaskMap : ProtoMessage, System.IDisposable, IObjectInPool {
		public int id;
		public List<ProtoAwakeTask> task_info = new List<ProtoAwakeTask>();
		public long end_time;

		public ProtoAwakeTaskMap() : base() {
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_id = m_field_list[0];
			field_id.field_type = 1;
			field_id.int32_value = 0;
			id = 0;

			// The task list follows the message-list pattern: each ProtoAwakeTask is disposed to
			// the pool, then the list is cleared, then the slot is linked or emptied.
			ProtoField field_task_info = m_field_list[1];
			field_task_info.field_type = 108;
			field_task_info.field_type_name = "ProtoAwakeTask";
			if(null != task_info && 0 < task_info.Count) {
				for(int i = 0; i < task_info.Count; i++) {
					task_info[i].Dispose();
				}
				task_info.Clear();
			}
			if(null == field_task_info.object_value) {
				field_task_info.object_value = task_info;
			} else {
				(field_task_info.object_value as System.Collections.IList).Clear();
			}

			// The long member uses code 2 with int64_value, the only slot in the file that does.
			ProtoField field_end_time = m_field_list[2];
			field_end_time.field_type = 2;
			field_end_time.int64_value = 0;
			end_time = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoAwakeTaskMap>("ProtoAwakeTaskMap", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = id;
			m_field_list[1].object_value = task_info;
			// end_time is written through int64_value, so values beyond the int range are kept as
			// they are.
			m_field_list[2].int64_value = end_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_id = null;
			ProtoField field_task_info = null;
			ProtoField field_end_time = null;

			field_id = m_field_list[0];
			id = field_id.int32_value;

			field_task_info = m_field_list[1];
			// Moves the tasks read from the stream into task_info. The list was emptied by reset,
			// so it ends up holding exactly the decoded tasks.
			System.Collections.IList task_info_list = field_task_info.object_value as System.Collections.IList;
			field_task_info.object_value = null;
			if(null != task_info_list) {
				for(int i = 0; i < task_info_list.Count; i++) {
					task_info.Add(task_info_list[i] as ProtoAwakeTask);
				}
				task_info_list.Clear();
			}

			field_end_time = m_field_list[2];
			// Read back from int64_value, matching how Serialize wrote it.
			end_time = field_end_time.int64_value;

		}

	} // end of class ProtoAwakeTaskMap

	/// <summary>
	/// Message with five int32 slots. It is also used as the element type of
	/// ProtoRevelryReword.rewords, and is disposed to the pool when that list is reset.
	/// </summary>
	public class ProtoFestivaRecord : ProtoMessage, System.IDisposable, IObjectInPool {
		public int item_id;
		public int amount;
		public int star;
		public int bind;
		/// <summary>
		/// The member is named brocast. Its slot is index 4.
		/// </summary>
		public int brocast;

		public ProtoFestivaRecord() : base() {
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_item_id = m_field_list[0];
			field_item_id.field_type = 1;
			field_item_id.int32_value = 0;
			item_id = 0;

			ProtoField field_amount = m_field_list[1];
			field_amount.field_type = 1;
			field_amount.int32_value = 0;
			amount = 0;

			ProtoField field_star = m_field_list[2];
			field_star.field_type = 1;
			field_star.int32_value = 0;
			star = 0;

			ProtoField field_bind = m_field_list[3];
			field_bind.field_type = 1;
			field_bind.int32_value = 0;
			bind = 0;

			ProtoField field_brocast = m_field_list[4];
			field_brocast.field_type = 1;
			field_brocast.int32_value = 0;
			brocast = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoFestivaRecord>("ProtoFestivaRecord", this);
		}

		/// <summary>
		/// The five members are copied into slots 0 to 4 before serialize_stream.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = amount;
			m_field_list[2].int32_value = star;
			m_field_list[3].int32_value = bind;
			m_field_list[4].int32_value = brocast;
			serialize_stream(stream);
		}
		/// <summary>
		/// Only scalar slots, so Deserialize is reset, read, then copy.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_item_id = null;
			ProtoField field_amount = null;
			ProtoField field_star = null;
			ProtoField field_bind = null;
			ProtoField field_brocast = null;

			field_item_id = m_field_list[0];
			item_id = field_item_id.int32_value;

			field_amount = m_field_list[1];
			amount = field_amount.int32_value;

			field_star = m_field_list[2];
			star = field_star.int32_value;

			field_bind = m_field_list[3];
			bind = field_bind.int32_value;

			field_brocast = m_field_list[4];
			brocast = field_brocast.int32_value;

		}

	} // end of class ProtoFestivaRecord

	/// <summary>
	/// Message with int32 values, a list of pooled ProtoEvent messages, and one bool stored through
	/// an int32 slot.
	/// </summary>
	public class ProtoSafetyReward : ProtoMessage, System.IDisposable, IObjectInPool {
		public int acc_submit;
		public List<ProtoEvent> events = new List<ProtoEvent>();
		public int rewards;
		public bool submited;
		public int index;

		public ProtoSafetyReward() : base() {
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_acc_submit = m_field_list[0];
			field_acc_submit.field_type = 1;
			field_acc_submit.int32_value = 0;
			acc_submit = 0;

			ProtoField field_events = m_field_list[1];
			field_events.field_type = 108;
			field_events.field_type_name = "ProtoEvent";
			// Each ProtoEvent in the list is disposed back to the pool before the list is cleared.
			if(null != events && 0 < events.Count) {
				for(int i = 0; i < events.Count; i++) {
					events[i].Dispose();
				}
				events.Clear();
			}
			if(null == field_events.object_value) {
				field_events.object_value = events;
			} else {
				(field_events.object_value as System.Collections.IList).Clear();
			}

			ProtoField field_rewards = m_field_list[2];
			field_rewards.field_type = 1;
			field_rewards.int32_value = 0;
			rewards = 0;

			// The bool slot uses code 10 but stores its value in int32_value. reset writes 0,
			// which pairs with false.
			ProtoField field_submited = m_field_list[3];
			field_submited.field_type = 10;
			field_submited.int32_value = 0;
			submited = false;

			ProtoField field_index = m_field_list[4];
			field_index.field_type = 1;
			field_index.int32_value = 0;
			index = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoSafetyReward>("ProtoSafetyReward", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = acc_submit;
			m_field_list[1].object_value = events;
			m_field_list[2].int32_value = rewards;
			// The bool is encoded as 1 or 0. For example, submited == true writes 1 into slot 3.
			m_field_list[3].int32_value = submited == true ? 1 : 0;
			m_field_list[4].int32_value = index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_acc_submit = null;
			ProtoField field_events = null;
			ProtoField field_rewards = null;
			ProtoField field_submited = null;
			ProtoField field_index = null;

			field_acc_submit = m_field_list[0];
			acc_submit = field_acc_submit.int32_value;

			field_events = m_field_list[1];
			// Moves the decoded events into the emptied member list, then clears and nulls the
			// slot's list.
			System.Collections.IList events_list = field_events.object_value as System.Collections.IList;
			field_events.object_value = null;
			if(null != events_list) {
				for(int i = 0; i < events_list.Count; i++) {
					events.Add(events_list[i] as ProtoEvent);
				}
				events_list.Clear();
			}

			field_rewards = m_field_list[2];
			rewards = field_rewards.int32_value;

			field_submited = m_field_list[3];
			// Any nonzero int reads as true. For example, 2 gives true and only 0 gives false.
			submited = field_submited.int32_value == 0 ? false : true;

			field_index = m_field_list[4];
			index = field_index.int32_value;

		}

	} // end of class ProtoSafetyReward

	/// <summary>
	/// Message with five slots mixing every container kind used here: a ProtoPairObj list, a nested
	/// ProtoMoney, an int32, an int list (end_tick), and a ProtoFestivaRecord list.
	/// </summary>
	public class ProtoRevelryReword : ProtoMessage, System.IDisposable, IObjectInPool {
		public List<ProtoPairObj> need_item = new List<ProtoPairObj>();
		/// <summary>
		/// Created from the factory when the object is built. reset then reuses it through
		/// temp_money.reset().
		/// </summary>
		public ProtoMoney temp_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public int start_tick;
		public List<int> end_tick = new List<int>();
		public List<ProtoFestivaRecord> rewords = new List<ProtoFestivaRecord>();

		public ProtoRevelryReword() : base() {
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Slot 0 here is a message list, so reset begins by disposing the ProtoPairObj elements
		/// instead of zeroing a scalar.
		/// </summary>
		public void reset() {
			ProtoField field_need_item = m_field_list[0];
			field_need_item.field_type = 108;
			field_need_item.field_type_name = "ProtoPairObj";
			if(null != need_item && 0 < need_item.Count) {
				for(int i = 0; i < need_item.Count; i++) {
					need_item[i].Dispose();
				}
				need_item.Clear();
			}
			if(null == field_need_item.object_value) {
				field_need_item.object_value = need_item;
			} else {
				(field_need_item.object_value as System.Collections.IList).Clear();
			}

			// Nested money is reset in place, or created only if Deserialize left it null, and the
			// slot is linked to it.
			ProtoField field_temp_money = m_field_list[1];
			field_temp_money.field_type = 8;
			field_temp_money.field_type_name = "ProtoMoney";
			if(null != temp_money) {
				temp_money.reset();
			} else {
				temp_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney; 
			}
			field_temp_money.object_value = temp_money;

			ProtoField field_start_tick = m_field_list[2];
			field_start_tick.field_type = 1;
			field_start_tick.int32_value = 0;
			start_tick = 0;

			// end_tick here is an int list (code 101), unlike the int32 end_tick in
			// ProtoFestivalExchange, so it goes through the list-sharing steps.
			ProtoField field_end_tick = m_field_list[3];
			field_end_tick.field_type = 101;
			end_tick.Clear();
			if(null == field_end_tick.object_value) {
				field_end_tick.object_value = end_tick;
			} else {
				(field_end_tick.object_value as System.Collections.IList).Clear();
			}

			// Each ProtoFestivaRecord element is returned to the pool through its own Dispose
			// before the list is cleared.
			ProtoField field_rewords = m_field_list[4];
			field_rewords.field_type = 108;
			field_rewords.field_type_name = "ProtoFestivaRecord";
			if(null != rewords && 0 < rewords.Count) {
				for(int i = 0; i < rewords.Count; i++) {
					rewords[i].Dispose();
				}
				rewords.Clear();
			}
			if(null == field_rewords.object_value) {
				field_rewords.object_value = rewords;
			} else {
				(field_rewords.object_value as System.Collections.IList).Clear();
			}

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoRevelryReword>("ProtoRevelryReword", this);
		}

		/// <summary>
		/// Lists and the nested money go into the slots by reference. Only start_tick is copied as
		/// a value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = need_item;
			m_field_list[1].object_value = temp_money;
			m_field_list[2].int32_value = start_tick;
			m_field_list[3].object_value = end_tick;
			m_field_list[4].object_value = rewords;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_need_item = null;
			ProtoField field_temp_money = null;
			ProtoField field_start_tick = null;
			ProtoField field_end_tick = null;
			ProtoField field_rewords = null;

			field_need_item = m_field_list[0];
			// need_item elements are moved from the slot's list into the member list, then the
			// slot's list is cleared and nulled.
			System.Collections.IList need_item_list = field_need_item.object_value as System.Collections.IList;
			field_need_item.object_value = null;
			if(null != need_item_list) {
				for(int i = 0; i < need_item_list.Count; i++) {
					need_item.Add(need_item_list[i] as ProtoPairObj);
				}
				need_item_list.Clear();
			}

			field_temp_money = m_field_list[1];
			// The money object held before the read is disposed, then replaced by the slot's
			// object.
			if(null != temp_money) {
				temp_money.Dispose();
			}
			temp_money = field_temp_money.object_value as ProtoMoney;
			field_temp_money.object_value = null;

			field_start_tick = m_field_list[2];
			start_tick = field_start_tick.int32_value;

			field_end_tick = m_field_list[3];
			// The int list is taken over as a whole object, as in ProtoFantasticInfo.
			end_tick = field_end_tick.object_value as List<int>;
			field_end_tick.object_value = null;

			field_rewords = m_field_list[4];
			// rewords elements are moved in the same way as need_item, ending with an empty slot.
			System.Collections.IList rewords_list = field_rewords.object_value as System.Collections.IList;
			field_rewords.object_value = null;
			if(null != rewords_list) {
				for(int i = 0; i < rewords_list.Count; i++) {
					rewords.Add(rewords_list[i] as ProtoFestivaRecord);
				}
				rewords_list.Clear();
			}

		}

	} // end of class ProtoRevelryReword

	/// <summary>
	/// Message with eight slots: a ProtoItem list and a nested ProtoMoney among six int32 values.
	/// </summary>
	public class ProtoFestivalExchange : ProtoMessage, System.IDisposable, IObjectInPool {
		public int index;
		public List<ProtoItem> need_item = new List<ProtoItem>();
		public ProtoMoney temp_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public int start_tick;
		public int end_tick;
		public int reward;
		public int daily_start;
		public int daily_end;

		public ProtoFestivalExchange() : base() {
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_index = m_field_list[0];
			field_index.field_type = 1;
			field_index.int32_value = 0;
			index = 0;

			// The ProtoItem list is emptied by disposing each element to the pool. The slot is
			// then linked to the member list, or its own list is cleared.
			ProtoField field_need_item = m_field_list[1];
			field_need_item.field_type = 108;
			field_need_item.field_type_name = "ProtoItem";
			if(null != need_item && 0 < need_item.Count) {
				for(int i = 0; i < need_item.Count; i++) {
					need_item[i].Dispose();
				}
				need_item.Clear();
			}
			if(null == field_need_item.object_value) {
				field_need_item.object_value = need_item;
			} else {
				(field_need_item.object_value as System.Collections.IList).Clear();
			}

			// The nested money follows the same reuse-or-create rule as the other ProtoMoney
			// members.
			ProtoField field_temp_money = m_field_list[2];
			field_temp_money.field_type = 8;
			field_temp_money.field_type_name = "ProtoMoney";
			if(null != temp_money) {
				temp_money.reset();
			} else {
				temp_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney; 
			}
			field_temp_money.object_value = temp_money;

			ProtoField field_start_tick = m_field_list[3];
			field_start_tick.field_type = 1;
			field_start_tick.int32_value = 0;
			start_tick = 0;

			ProtoField field_end_tick = m_field_list[4];
			field_end_tick.field_type = 1;
			field_end_tick.int32_value = 0;
			end_tick = 0;

			ProtoField field_reward = m_field_list[5];
			field_reward.field_type = 1;
			field_reward.int32_value = 0;
			reward = 0;

			ProtoField field_daily_start = m_field_list[6];
			field_daily_start.field_type = 1;
			field_daily_start.int32_value = 0;
			daily_start = 0;

			ProtoField field_daily_end = m_field_list[7];
			field_daily_end.field_type = 1;
			field_daily_end.int32_value = 0;
			daily_end = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoFestivalExchange>("ProtoFestivalExchange", this);
		}

		/// <summary>
		/// All eight members are copied into slots 0 to 7. The list and money go in by reference.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = index;
			m_field_list[1].object_value = need_item;
			m_field_list[2].object_value = temp_money;
			m_field_list[3].int32_value = start_tick;
			m_field_list[4].int32_value = end_tick;
			m_field_list[5].int32_value = reward;
			m_field_list[6].int32_value = daily_start;
			m_field_list[7].int32_value = daily_end;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_index = null;
			ProtoField field_need_item = null;
			ProtoField field_temp_money = null;
			ProtoField field_start_tick = null;
			ProtoField field_end_tick = null;
			ProtoField field_reward = null;
			ProtoField field_daily_start = null;
			ProtoField field_daily_end = null;

			field_index = m_field_list[0];
			index = field_index.int32_value;

			field_need_item = m_field_list[1];
			// Decoded ProtoItem elements are moved into need_item, then the slot's list is cleared
			// and nulled.
			System.Collections.IList need_item_list = field_need_item.object_value as System.Collections.IList;
			field_need_item.object_value = null;
			if(null != need_item_list) {
				for(int i = 0; i < need_item_list.Count; i++) {
					need_item.Add(need_item_list[i] as ProtoItem);
				}
				need_item_list.Clear();
			}

			field_temp_money = m_field_list[2];
			// The previous money object goes back to the pool, and the member adopts the slot's
			// object.
			if(null != temp_money) {
				temp_money.Dispose();
			}
			temp_money = field_temp_money.object_value as ProtoMoney;
			field_temp_money.object_value = null;

			field_start_tick = m_field_list[3];
			start_tick = field_start_tick.int32_value;

			field_end_tick = m_field_list[4];
			end_tick = field_end_tick.int32_value;

			field_reward = m_field_list[5];
			reward = field_reward.int32_value;

			field_daily_start = m_field_list[6];
			daily_start = field_daily_start.int32_value;

			field_daily_end = m_field_list[7];
			daily_end = field_daily_end.int32_value;

		}

	} // end of class ProtoFestivalExchange

	/// <summary>
	/// Message with nine int32 slots and one nested ProtoItem. part_item is declared between
	/// schedule and order but sits in slot 9, after type, in reset, Serialize and Deserialize
	/// alike. The slot index, not the declaration order, decides its place.
	/// </summary>
	public class ProtoSoulImprintPart : ProtoMessage, System.IDisposable, IObjectInPool {
		public int id;
		public int level;
		public int color;
		public int unlock;
		public int part;
		public int bind;
		public int schedule;
		/// <summary>
		/// Created from the factory when the object is built, with the name "ProtoItem", which
		/// matches the type name given to slot 9 in reset.
		/// </summary>
		public ProtoItem part_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public int order;
		public int type;

		public ProtoSoulImprintPart() : base() {
			m_field_size = 10;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_id = m_field_list[0];
			field_id.field_type = 1;
			field_id.int32_value = 0;
			id = 0;

			ProtoField field_level = m_field_list[1];
			field_level.field_type = 1;
			field_level.int32_value = 0;
			level = 0;

			ProtoField field_color = m_field_list[2];
			field_color.field_type = 1;
			field_color.int32_value = 0;
			color = 0;

			ProtoField field_unlock = m_field_list[3];
			field_unlock.field_type = 1;
			field_unlock.int32_value = 0;
			unlock = 0;

			ProtoField field_part = m_field_list[4];
			field_part.field_type = 1;
			field_part.int32_value = 0;
			part = 0;

			ProtoField field_bind = m_field_list[5];
			field_bind.field_type = 1;
			field_bind.int32_value = 0;
			bind = 0;

			ProtoField field_schedule = m_field_list[6];
			field_schedule.field_type = 1;
			field_schedule.int32_value = 0;
			schedule = 0;

			ProtoField field_order = m_field_list[7];
			field_order.field_type = 1;
			field_order.int32_value = 0;
			order = 0;

			ProtoField field_type = m_field_list[8];
			field_type.field_type = 1;
			field_type.int32_value = 0;
			type = 0;

			// The nested item is reset in place, or created only when null, then linked to slot 9.
			ProtoField field_part_item = m_field_list[9];
			field_part_item.field_type = 8;
			field_part_item.field_type_name = "ProtoItem";
			if(null != part_item) {
				part_item.reset();
			} else {
				part_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem; 
			}
			field_part_item.object_value = part_item;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoSoulImprintPart>("ProtoSoulImprintPart", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = level;
			m_field_list[2].int32_value = color;
			m_field_list[3].int32_value = unlock;
			m_field_list[4].int32_value = part;
			m_field_list[5].int32_value = bind;
			m_field_list[6].int32_value = schedule;
			m_field_list[7].int32_value = order;
			m_field_list[8].int32_value = type;
			// part_item goes in last, at index 9, matching reset.
			m_field_list[9].object_value = part_item;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_id = null;
			ProtoField field_level = null;
			ProtoField field_color = null;
			ProtoField field_unlock = null;
			ProtoField field_part = null;
			ProtoField field_bind = null;
			ProtoField field_schedule = null;
			// These locals are declared in member order, but they are assigned in slot order
			// below.
			ProtoField field_part_item = null;
			ProtoField field_order = null;
			ProtoField field_type = null;

			field_id = m_field_list[0];
			id = field_id.int32_value;

			field_level = m_field_list[1];
			level = field_level.int32_value;

			field_color = m_field_list[2];
			color = field_color.int32_value;

			field_unlock = m_field_list[3];
			unlock = field_unlock.int32_value;

			field_part = m_field_list[4];
			part = field_part.int32_value;

			field_bind = m_field_list[5];
			bind = field_bind.int32_value;

			field_schedule = m_field_list[6];
			schedule = field_schedule.int32_value;

			field_order = m_field_list[7];
			order = field_order.int32_value;

			field_type = m_field_list[8];
			type = field_type.int32_value;

			field_part_item = m_field_list[9];
			// The previous ProtoItem is disposed to the pool before the member takes the object
			// read into slot 9. The slot is then cleared.
			if(null != part_item) {
				part_item.Dispose();
			}
			part_item = field_part_item.object_value as ProtoItem;
			field_part_item.object_value = null;

		}

	} // end of class ProtoSoulImprintPart

	/// <summary>
	/// Message with three int32 slots and no nested objects or lists.
	/// </summary>
	public class ProtoDiamondsInfo : ProtoMessage, System.IDisposable, IObjectInPool {
		public int Diamonds_x;
		public int Diamonds_y;
		public int is_insert;

		public ProtoDiamondsInfo() : base() {
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes slots 0 to 2 and their members. The mixed-case member names are used as they are
		/// for the slot locals.
		/// </summary>
		public void reset() {
			ProtoField field_Diamonds_x = m_field_list[0];
			field_Diamonds_x.field_type = 1;
			field_Diamonds_x.int32_value = 0;
			Diamonds_x = 0;

			ProtoField field_Diamonds_y = m_field_list[1];
			field_Diamonds_y.field_type = 1;
			field_Diamonds_y.int32_value = 0;
			Diamonds_y = 0;

			ProtoField field_is_insert = m_field_list[2];
			field_is_insert.field_type = 1;
			field_is_insert.int32_value = 0;
			is_insert = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoDiamondsInfo>("ProtoDiamondsInfo", this);
		}

		/// <summary>
		/// Copies the three members into slots 0 to 2 before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = Diamonds_x;
			m_field_list[1].int32_value = Diamonds_y;
			m_field_list[2].int32_value = is_insert;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset, read, then copy slots 0 to 2 back into the members.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field_Diamonds_x = null;
			ProtoField field_Diamonds_y = null;
			ProtoField field_is_insert = null;

			field_Diamonds_x = m_field_list[0];
			Diamonds_x = field_Diamonds_x.int32_value;

			field_Diamonds_y = m_field_list[1];
			Diamonds_y = field_Diamonds_y.int32_value;

			field_is_insert = m_field_list[2];
			is_insert = field_is_insert.int32_value;

		}

	} // end of class ProtoDiamondsInfo
} // end of namespace
