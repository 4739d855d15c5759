/*
 * Moves a set of record types to and from a slot-based wire format. Each class keeps its values in
 * public fields and mirrors them into the inherited m_field_list, one slot per wire field, where
 * field n sits at index n-1. A constructor sets m_field_size, calls init_fields and then reset,
 * which types every slot and returns each slot and field to an empty value. Serialize copies the
 * fields into their slots and calls serialize_stream; Deserialize calls reset, then
 * unserialize_stream, then pulls each slot back into its field, taking over decoded lists and
 * nested objects and nulling those slots. Dispose hands the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    // ProtoCloudItem object
    public class ProtoCloudItem : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Lives in slot 0. Serialize writes it there and Deserialize reads it back, so between
        /// calls the field, not the slot, holds the current value.
        /// </summary>
        public int type;	// field 1
        /// <summary>
        /// This message owns the list's elements. reset calls Dispose on each one before clearing,
        /// and that includes the reset at the start of Deserialize, so a reference to an element
        /// kept across either call points at an instance whose Dispose has already run.
        /// </summary>
        public List<ProtoItem> item_list = new List<ProtoItem>();	// field 2
        /// <summary>
        /// m_field_size is assigned before init_fields, and reset runs last. The value 2 must equal
        /// the number of slots that reset, Serialize and Deserialize address, which here are
        /// indexes 0 and 1.
        /// </summary>
        public ProtoCloudItem()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Deserialize relies on this to start from an empty message. It also re-applies each
        /// slot's type flags, so a slot's type is restored even if something changed it between
        /// calls.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            // The type is built by combining named flags with a bitwise or; list slots below use
            // LIST | OBJECT instead.
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            type = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoItem";
            // A null or empty list skips the loop. Otherwise every element is disposed before
            // Clear, so the elements are released and not just dropped.
            if ((item_list != null) && (item_list.Count > 0)) {
                for (int i = 0; i < item_list.Count; i++) {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            // The slot is null after construction, and again after Deserialize has nulled it; in
            // that case item_list is linked in. Otherwise the list already in the slot is emptied.
            // After a Serialize, that list is item_list itself.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = item_list;
            }
			else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}
        }

        /// <summary>
        /// This does not call reset, and it does not dispose item_list's elements. The instance is
        /// passed to ProtoFactory under "ProtoCloudItem", the same class-name key style that the
        /// create_instance calls in this file use.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoCloudItem", this);
        }
        
        /// <summary>
        /// Copies the current fields into their slots just before encoding, so changes made after
        /// the last call are included. item_list is stored by reference, not copied.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = type;	// field 1

            // field2 
            m_field_list[1].object_value = item_list;	// field 2

            // The slot assignments above have to come first, because this call receives the values
            // to encode only through m_field_list.
            serialize_stream(stream);
        }
        
        /// <summary>
        /// Order matters here. reset empties item_list and relinks slot 1, unserialize_stream then
        /// fills the slots, and only after that are values read back into the fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;
            IList tmp_list = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            // Index 0 holds field 1. In the comment pairs above, the first number counts slots
            // from zero and the trailing one is the field number.
            type = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            // The decoded list is taken out of slot 1 and the slot is nulled. The next reset then
            // finds an empty slot and links item_list back into it.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				// Each entry is cast with as, so an entry that is not a ProtoItem is added as a
				// null element rather than throwing.
				for (int i = 0; i < tmp_list.Count; i++) {
					item_list.Add(tmp_list[i] as ProtoItem);
				}
				tmp_list.Clear();
            }
        }
        
    } // ProtoCloudItem
    
    // ProtoCloudRecord object
    public class ProtoCloudRecord : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Required 32-bit value in slot 0; reset sets both this field and the slot's int32_value
        /// to 0.
        /// </summary>
        public int type;	// field 1
        /// <summary>
        /// Owned elements: reset, including the call at the start of Deserialize, disposes each
        /// ProtoBuyRecord before clearing the list.
        /// </summary>
        public List<ProtoBuyRecord> record_list = new List<ProtoBuyRecord>();	// field 2
        /// <summary>
        /// Two slots: index 0 for type and index 1 for record_list. m_field_size must be 2 so that
        /// both exist before reset indexes them.
        /// </summary>
        public ProtoCloudRecord()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Same slot layout as ProtoCloudItem. Only slot 1's element type name and the list it
        /// links differ.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            type = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            // The element class is recorded as text next to the LIST | OBJECT flags. It is the
            // same class name that Deserialize casts the decoded entries to.
            tmp_proto_field.field_type_name = "ProtoBuyRecord";
            // With no records nothing is disposed. With, for example, 3 records, Dispose runs 3
            // times and then the list is cleared.
            if ((record_list != null) && (record_list.Count > 0)) {
                for (int i = 0; i < record_list.Count; i++) {
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            // Links record_list into an empty slot; a slot that already holds a list has that list
            // emptied instead.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = record_list;
            }
			else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}
        }

        public void Dispose()
        {
            // No reset and no disposal of record_list's elements happens here; those occur only in
            // reset.
            ProtoFactory.Instance().recycle_instance("ProtoCloudRecord", this);
        }
        
        /// <summary>
        /// record_list is placed in slot 1 by reference, so the slot and the field share one list
        /// until Deserialize nulls the slot.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = type;	// field 1

            // field2 
            m_field_list[1].object_value = record_list;	// field 2

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset runs before decoding, so stale records from an earlier message are disposed before
        /// new ones are read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;
            IList tmp_list = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            type = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            // When slot 1 holds nothing that casts to IList, tmp_list is null and record_list
            // stays empty after the reset.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					// An entry of another type is added as null because of the as cast.
					record_list.Add(tmp_list[i] as ProtoBuyRecord);
				}
				tmp_list.Clear();
            }
        }
        
    } // ProtoCloudRecord
    
    // ProtoThreeLong object
    public class ProtoThreeLong : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Each of the three values uses its slot's int64_value member; this class never reads or
        /// writes int32_value.
        /// </summary>
        public long value1;	// field 1
        public long value2;	// field 2
        public long value3;	// field 3
        /// <summary>
        /// m_field_size 3 gives slots 0, 1 and 2, which are exactly the indexes reset, Serialize
        /// and Deserialize use.
        /// </summary>
        public ProtoThreeLong()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// There are no lists or nested objects, so reset only zeroes each slot and its field;
        /// nothing has to be disposed.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            value1 = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            value2 = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            value3 = 0;
        }

        /// <summary>
        /// Hands the instance to ProtoFactory without resetting it first. Its three values stay as
        /// they were until the next reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoThreeLong", this);
        }
        
        /// <summary>
        /// Example: value1 = 10, value2 = 20 and value3 = 30 are written into slots 0, 1 and 2
        /// before serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int64_value = value1;	// field 1

            // field2 
            m_field_list[1].int64_value = value2;	// field 2

            // field3 
            m_field_list[2].int64_value = value3;	// field 3

            serialize_stream(stream);
        }
        
        /// <summary>
        /// Nothing is owned here, so after decoding the values are just read back. A slot that
        /// unserialize_stream does not set keeps the 0 that reset wrote.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            value1 = tmp_proto_field.int64_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            value2 = tmp_proto_field.int64_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            value3 = tmp_proto_field.int64_value;
        }
        
    } // ProtoThreeLong
    
    // ProtoZeroGiftReward object
    public class ProtoZeroGiftReward : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Fields 1 to 10 map to slots 0 to 9 in declaration order. Strings, a list, a nested
        /// object and ints are interleaved, so each index must keep its own value member.
        /// </summary>
        public int gift_index;	// field 1
        public int gift_type;	// field 2
        /// <summary>
        /// Strings start as "" rather than null. reset writes "" to both the slot and the field
        /// each time.
        /// </summary>
        public string reward_content = "";	// field 3
        public string valuable_model = "";	// field 4
        /// <summary>
        /// Owned ProtoItem elements, disposed one by one in reset before the list is cleared.
        /// </summary>
        public List<ProtoItem> normal_items = new List<ProtoItem>();	// field 5
        /// <summary>
        /// This initializer runs before the constructor body, so the first reset finds
        /// restore_money non-null and resets it instead of creating a second instance.
        /// </summary>
        public ProtoMoney restore_money = (ProtoFactory.Instance().create_instance("ProtoMoney")) as ProtoMoney;	// field 6
        public int cond_type;	// field 7
        public int need_amount;	// field 8
        public int draw_flag;	// field 9
        public string gift_title = "";	// field 10
        /// <summary>
        /// Ten slots. A new field needs m_field_size raised and matching index entries in reset,
        /// Serialize and Deserialize.
        /// </summary>
        public ProtoZeroGiftReward()
        {
            m_field_size = 10;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Empties the strings, disposes the list's elements, resets the nested ProtoMoney in place
        /// and zeroes the ints, re-typing each slot along the way.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            gift_index = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            gift_type = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            reward_content = "";

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            valuable_model = "";

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoItem";
            // Each ProtoItem is disposed before the clear, so normal_items never carries over
            // elements from the previous contents.
            if ((normal_items != null) && (normal_items.Count > 0)) {
                for (int i = 0; i < normal_items.Count; i++) {
                    normal_items[i].Dispose();
                }
                normal_items.Clear();
            }
            // Links normal_items when the slot is empty, as after construction or after
            // Deserialize nulled it; otherwise the list already in the slot is cleared.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = normal_items;
			} else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}

            // field 6
            tmp_proto_field = m_field_list[5];
            tmp_proto_field.field_type = (IS_REQUIRED) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoMoney";
            // The else branch covers restore_money being null. That happens, for example, after
            // Deserialize assigned a slot value that was not a ProtoMoney.
            if (restore_money != null) {
                restore_money.reset();
            } else {
                restore_money = (ProtoFactory.Instance().create_instance("ProtoMoney")) as ProtoMoney;
            }
            // Unlike the list slots, the object slot is unconditionally set to the current
            // restore_money, replacing whatever it held.
            tmp_proto_field.object_value = restore_money;

            // field 7
            tmp_proto_field = m_field_list[6];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            cond_type = 0;

            // field 8
            tmp_proto_field = m_field_list[7];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            need_amount = 0;

            // field 9
            tmp_proto_field = m_field_list[8];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            draw_flag = 0;

            // field 10
            tmp_proto_field = m_field_list[9];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            gift_title = "";
        }

        public void Dispose()
        {
            // Nested values are not released here: normal_items elements are disposed only in
            // reset, and restore_money only in Deserialize.
            ProtoFactory.Instance().recycle_instance("ProtoZeroGiftReward", this);
        }
        
        /// <summary>
        /// restore_money and normal_items go into their slots by reference. A null restore_money is
        /// stored as a null slot value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = gift_index;	// field 1

            // field2 
            m_field_list[1].int32_value = gift_type;	// field 2

            // field3 
            m_field_list[2].string_value = reward_content;	// field 3

            // field4 
            m_field_list[3].string_value = valuable_model;	// field 4

            // field5 
            m_field_list[4].object_value = normal_items;	// field 5

            // field6 
            m_field_list[5].object_value = restore_money;	// field 6

            // field7 
            m_field_list[6].int32_value = cond_type;	// field 7

            // field8 
            m_field_list[7].int32_value = need_amount;	// field 8

            // field9 
            m_field_list[8].int32_value = draw_flag;	// field 9

            // field10 
            m_field_list[9].string_value = gift_title;	// field 10

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset runs first, so slot 5 holds the reset restore_money and slot 4 holds an empty list
        /// when unserialize_stream starts.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;
            IList tmp_list = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            gift_index = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            gift_type = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            reward_content = tmp_proto_field.string_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            valuable_model = tmp_proto_field.string_value;

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            // Slot 4's decoded list is taken and the slot is nulled, so the next reset relinks
            // normal_items there.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					// A non-ProtoItem entry becomes a null element through the as cast.
					normal_items.Add(tmp_list[i] as ProtoItem);
				}
				tmp_list.Clear();
            }

            // field 5 
            tmp_proto_field = m_field_list[5]; // field 6
            // The restore_money that reset placed in slot 5 is disposed, and the field is then
            // replaced by whatever slot 5 holds after decoding.
            if (restore_money != null) {
                restore_money.Dispose();
            }
            // If slot 5 does not hold a ProtoMoney, restore_money becomes null here and stays null
            // until the next reset creates one through the factory.
            restore_money = tmp_proto_field.object_value as ProtoMoney;
            // Nulling the slot leaves restore_money as the only reference kept by this message;
            // reset puts it back into slot 5.
            tmp_proto_field.object_value = null;

            // field 6 
            tmp_proto_field = m_field_list[6]; // field 7
            cond_type = tmp_proto_field.int32_value;

            // field 7 
            tmp_proto_field = m_field_list[7]; // field 8
            need_amount = tmp_proto_field.int32_value;

            // field 8 
            tmp_proto_field = m_field_list[8]; // field 9
            draw_flag = tmp_proto_field.int32_value;

            // field 9 
            tmp_proto_field = m_field_list[9]; // field 10
            // Slot 9, the last of the ten, which is why m_field_size is 10.
            gift_title = tmp_proto_field.string_value;
        }
        
    } // ProtoZeroGiftReward
    
    // ProtoFantasySoul object
    public class ProtoFantasySoul : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Five required 32-bit values in slots 0 to 4; the class has no lists or nested objects.
        /// </summary>
        public int id;	// field 1
        public int intensify_lvl;	// field 2
        public int star_lvl;	// field 3
        public int activation_state;	// field 4
        public int color;	// field 5
        /// <summary>
        /// m_field_size 5 covers indexes 0 to 4, so the highest index used below is m_field_size -
        /// 1.
        /// </summary>
        public ProtoFantasySoul()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Only int slots, so reset just re-types each slot as IS_REQUIRED | INT32 and zeroes it
        /// together with its field.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            id = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            intensify_lvl = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            star_lvl = 0;

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            activation_state = 0;

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            color = 0;
        }

        /// <summary>
        /// The instance goes back to ProtoFactory as is, with no reset; the next reset or
        /// Deserialize zeroes it.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoFantasySoul", this);
        }
        
        /// <summary>
        /// Example: id = 7 and color = 2 end up in slot 0 and slot 4, the indexes of field 1 and
        /// field 5.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = id;	// field 1

            // field2 
            m_field_list[1].int32_value = intensify_lvl;	// field 2

            // field3 
            m_field_list[2].int32_value = star_lvl;	// field 3

            // field4 
            m_field_list[3].int32_value = activation_state;	// field 4

            // field5 
            m_field_list[4].int32_value = color;	// field 5

            serialize_stream(stream);
        }
        
        /// <summary>
        /// With nothing owned, decoding only copies the five int32_value members back. Any slot
        /// left unset by unserialize_stream reads as 0 from reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            id = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            intensify_lvl = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            star_lvl = tmp_proto_field.int32_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            activation_state = tmp_proto_field.int32_value;

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            color = tmp_proto_field.int32_value;
        }
        
    } // ProtoFantasySoul
    
    // ProtoActMoreRanker object
    public class ProtoActMoreRanker : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// The list is field 1 here, so it occupies slot 0 and the two ints follow at indexes 1 and
        /// 2.
        /// </summary>
        public List<ProtoActRanker> ranker = new List<ProtoActRanker>();	// field 1
        public int value;	// field 2
        public int rank;	// field 3
        /// <summary>
        /// Three slots: 0 for ranker, 1 for value and 2 for rank.
        /// </summary>
        public ProtoActMoreRanker()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Handles the list slot first, disposing each ProtoActRanker, and then zeroes the two
        /// ints.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoActRanker";
            if ((ranker != null) && (ranker.Count > 0)) {
                for (int i = 0; i < ranker.Count; i++) {
                    ranker[i].Dispose();
                }
                ranker.Clear();
            }
            // Relinks ranker into an empty slot 0; otherwise the list already in that slot is
            // emptied.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = ranker;
			} else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            value = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            rank = 0;
        }

        /// <summary>
        /// ranker's elements are not disposed here; that happens in reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoActMoreRanker", this);
        }
        
        /// <summary>
        /// ranker is stored by reference in slot 0, so the encoder sees the live list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].object_value = ranker;	// field 1

            // field2 
            m_field_list[1].int32_value = value;	// field 2

            // field3 
            m_field_list[2].int32_value = rank;	// field 3

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset disposes the old rankers first, then unserialize_stream fills the slots and the
        /// fields are read back.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;
            IList tmp_list = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            // The decoded list is removed from slot 0 so that the following reset relinks ranker
            // rather than clearing this list.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					// Each entry is cast to ProtoActRanker with as, so a mismatched entry becomes
					// null.
					ranker.Add(tmp_list[i] as ProtoActRanker);
				}
				tmp_list.Clear();
            }

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            value = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            rank = tmp_proto_field.int32_value;
        }
        
    } // ProtoActMoreRanker
    
    // ProtoShapeEquip object
    public class ProtoShapeEquip : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Five required ints in slots 0 to 4. Instances also appear as elements of
        /// ProtoNewWing.equip, whose reset disposes them.
        /// </summary>
        public int id;	// field 1
        public int part;	// field 2
        public int level;	// field 3
        public int activation_state;	// field 4
        public int color;	// field 5
        /// <summary>
        /// m_field_size 5 must be set before init_fields, because reset then indexes slots 0
        /// through 4.
        /// </summary>
        public ProtoShapeEquip()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Only int slots: each is re-typed and zeroed together with its field.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            id = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            part = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            level = 0;

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            activation_state = 0;

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            color = 0;
        }

        /// <summary>
        /// Reached from ProtoNewWing.reset for each element of equip, and passes this instance to
        /// the factory under "ProtoShapeEquip".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoShapeEquip", this);
        }
        
        /// <summary>
        /// Example: part = 3 goes to slot 1 and level = 12 goes to slot 2, following field numbers
        /// 2 and 3.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = id;	// field 1

            // field2 
            m_field_list[1].int32_value = part;	// field 2

            // field3 
            m_field_list[2].int32_value = level;	// field 3

            // field4 
            m_field_list[3].int32_value = activation_state;	// field 4

            // field5 
            m_field_list[4].int32_value = color;	// field 5

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset zeroes every field first, so a field missing from the decoded data reads back as
        /// 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            id = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            part = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            level = tmp_proto_field.int32_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            activation_state = tmp_proto_field.int32_value;

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            color = tmp_proto_field.int32_value;
        }
        
    } // ProtoShapeEquip
    
    // ProtoNewWing object
    public class ProtoNewWing : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Fifteen fields in slots 0 to 14. Ints, a string, four object lists and a final int and
        /// string are interleaved, so indexes must be matched carefully when editing.
        /// </summary>
        public int evolution_lvl;	// field 1
        public int evolution_exp;	// field 2
        public int shape_id;	// field 3
        public int cur_shape_id;	// field 4
        public int ill_shape_id;	// field 5
        public string shape_name = "";	// field 6
        /// <summary>
        /// First of four owned lists; reset disposes each ProtoServantSkill before clearing it.
        /// </summary>
        public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();	// field 7
        public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion>();	// field 8
        public List<ProtoPairObj> panacea_list = new List<ProtoPairObj>();	// field 9
        public int is_open;	// field 10
        public int is_wear;	// field 11
        public int force;	// field 12
        /// <summary>
        /// Elements are ProtoShapeEquip instances, so reset calls ProtoShapeEquip.Dispose on each
        /// one before clearing.
        /// </summary>
        public List<ProtoShapeEquip> equip = new List<ProtoShapeEquip>();	// field 13
        public int rank_shape_id;	// field 14
        public string rank_shape_name = "";	// field 15
        /// <summary>
        /// 15 slots, with field n at index n-1. For example, equip (field 13) is at index 12 and
        /// rank_shape_name (field 15) is at index 14.
        /// </summary>
        public ProtoNewWing()
        {
            m_field_size = 15;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// The four lists are handled in field order, not grouped. Each one disposes its elements
        /// and then relinks or clears its slot.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            evolution_lvl = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            evolution_exp = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            shape_id = 0;

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            cur_shape_id = 0;

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            ill_shape_id = 0;

            // field 6
            tmp_proto_field = m_field_list[5];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            shape_name = "";

            // field 7
            tmp_proto_field = m_field_list[6];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoServantSkill";
            // A null or empty list skips disposal; otherwise each skill is disposed before the
            // list is cleared.
            if ((skill_list != null) && (skill_list.Count > 0)) {
                for (int i = 0; i < skill_list.Count; i++) {
                    skill_list[i].Dispose();
                }
                skill_list.Clear();
            }
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = skill_list;
			} else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}

            // field 8
            tmp_proto_field = m_field_list[7];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            // The name string is written exactly as the element class is named, and it is the same
            // name Deserialize casts the illusion entries to.
            tmp_proto_field.field_type_name = "ProtoServnatIllusion";
            if ((illusion_list != null) && (illusion_list.Count > 0)) {
                for (int i = 0; i < illusion_list.Count; i++) {
                    illusion_list[i].Dispose();
                }
                illusion_list.Clear();
            }
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = illusion_list;
			} else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}

            // field 9
            tmp_proto_field = m_field_list[8];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoPairObj";
            if ((panacea_list != null) && (panacea_list.Count > 0)) {
                for (int i = 0; i < panacea_list.Count; i++) {
                    panacea_list[i].Dispose();
                }
                panacea_list.Clear();
            }
            // Same relink-or-clear step as the other lists, applied to slot 8.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = panacea_list;
			} else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}

            // field 10
            tmp_proto_field = m_field_list[9];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            is_open = 0;

            // field 11
            tmp_proto_field = m_field_list[10];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            is_wear = 0;

            // field 12
            tmp_proto_field = m_field_list[11];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            force = 0;

            // field 13
            tmp_proto_field = m_field_list[12];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoShapeEquip";
            if ((equip != null) && (equip.Count > 0)) {
                for (int i = 0; i < equip.Count; i++) {
                    equip[i].Dispose();
                }
                equip.Clear();
            }
            // Slot 12 gets equip linked in when empty, as after Deserialize nulled it; otherwise
            // the list in the slot is cleared.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = equip;
            } else {
                IList tmp_list = tmp_proto_field.object_value as IList;
                tmp_list.Clear();
            }

            // field 14
            tmp_proto_field = m_field_list[13];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            rank_shape_id = 0;

            // field 15
            tmp_proto_field = m_field_list[14];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            rank_shape_name = "";
        }

        /// <summary>
        /// None of the four lists is touched here; their elements are disposed only in reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoNewWing", this);
        }
        
        /// <summary>
        /// All four lists are placed into their slots by reference, and the other fields are copied
        /// by value into their index.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = evolution_lvl;	// field 1

            // field2 
            m_field_list[1].int32_value = evolution_exp;	// field 2

            // field3 
            m_field_list[2].int32_value = shape_id;	// field 3

            // field4 
            m_field_list[3].int32_value = cur_shape_id;	// field 4

            // field5 
            m_field_list[4].int32_value = ill_shape_id;	// field 5

            // field6 
            m_field_list[5].string_value = shape_name;	// field 6

            // field7 
            m_field_list[6].object_value = skill_list;	// field 7

            // field8 
            m_field_list[7].object_value = illusion_list;	// field 8

            // field9 
            m_field_list[8].object_value = panacea_list;	// field 9

            // field10 
            m_field_list[9].int32_value = is_open;	// field 10

            // field11 
            m_field_list[10].int32_value = is_wear;	// field 11

            // field12 
            m_field_list[11].int32_value = force;	// field 12

            // field13 
            m_field_list[12].object_value = equip;	// field 13

            // field14 
            m_field_list[13].int32_value = rank_shape_id;	// field 14

            // field15 
            m_field_list[14].string_value = rank_shape_name;	// field 15

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset disposes all four lists' old elements before unserialize_stream runs, and then
        /// each slot is read back in index order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;
            IList tmp_list = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            evolution_lvl = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            evolution_exp = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            shape_id = tmp_proto_field.int32_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            cur_shape_id = tmp_proto_field.int32_value;

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            ill_shape_id = tmp_proto_field.int32_value;

            // field 5 
            tmp_proto_field = m_field_list[5]; // field 6
            shape_name = tmp_proto_field.string_value;

            // field 6 
            tmp_proto_field = m_field_list[6]; // field 7
            // Each of the four list slots follows the same steps: take the decoded list, null the
            // slot, append its entries to the member list and clear the decoded list.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					skill_list.Add(tmp_list[i] as ProtoServantSkill);
				}
				tmp_list.Clear();
            }

            // field 7 
            tmp_proto_field = m_field_list[7]; // field 8
            // Slot 7 holds the illusions; entries that are not a ProtoServnatIllusion become null
            // through the as cast.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					illusion_list.Add(tmp_list[i] as ProtoServnatIllusion);
				}
				tmp_list.Clear();
            }

            // field 8 
            tmp_proto_field = m_field_list[8]; // field 9
            // Slot 8's entries are cast to ProtoPairObj and appended to panacea_list.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					panacea_list.Add(tmp_list[i] as ProtoPairObj);
				}
				tmp_list.Clear();
            }

            // field 9 
            tmp_proto_field = m_field_list[9]; // field 10
            is_open = tmp_proto_field.int32_value;

            // field 10 
            tmp_proto_field = m_field_list[10]; // field 11
            is_wear = tmp_proto_field.int32_value;

            // field 11 
            tmp_proto_field = m_field_list[11]; // field 12
            force = tmp_proto_field.int32_value;

            // field 12 
            tmp_proto_field = m_field_list[12]; // field 13
            // Slot 12's decoded ProtoShapeEquip entries are appended to equip. The slot is nulled
            // so that the next reset relinks equip.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					equip.Add(tmp_list[i] as ProtoShapeEquip);
				}
				tmp_list.Clear();
            }

            // field 13
            tmp_proto_field = m_field_list[13]; // field 14
            rank_shape_id = tmp_proto_field.int32_value;

            // field 14
            tmp_proto_field = m_field_list[14]; // field 15
            // Index 14, the last slot, which is why m_field_size is 15.
            rank_shape_name = tmp_proto_field.string_value;
        }
        
    } // ProtoNewWing
    
    // ProtoActBiddingItem object
    public class ProtoActBiddingItem : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// The two 64-bit values come first, at indexes 0 and 1, and use int64_value; the int
        /// fields after them use int32_value.
        /// </summary>
        public long begin_time;	// field 1
        public long end_time;	// field 2
        public int current_price;	// field 3
        public int clap_reserve;	// field 4
        public int money_type;	// field 5
        public int my_bid;	// field 6
        /// <summary>
        /// Created through the factory in the initializer, so the first reset resets this instance
        /// instead of creating one.
        /// </summary>
        public ProtoItem item_info = (ProtoFactory.Instance().create_instance("ProtoItem")) as ProtoItem;	// field 7
        /// <summary>
        /// A list of plain doubles. Unlike the object lists, its entries are not disposed, only
        /// cleared.
        /// </summary>
        public List<double> raise_limit = new List<double>();	// field 8
        public int raise_rule;	// field 9
        public int index_id;	// field 10
        /// <summary>
        /// Ten slots; item_info is at index 6 and raise_limit at index 7.
        /// </summary>
        public ProtoActBiddingItem()
        {
            m_field_size = 10;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Resets item_info in place, or creates it when it is null, and clears raise_limit; the
        /// other slots are zeroed.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            begin_time = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            end_time = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            current_price = 0;

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            clap_reserve = 0;

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            money_type = 0;

            // field 6
            tmp_proto_field = m_field_list[5];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            my_bid = 0;

            // field 7
            tmp_proto_field = m_field_list[6];
            tmp_proto_field.field_type = (IS_REQUIRED) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoItem";
            // The else branch covers item_info being null, for example after Deserialize assigned
            // a slot value that was not a ProtoItem.
            if (item_info != null) {
                item_info.reset();
            } else {
                item_info = (ProtoFactory.Instance().create_instance("ProtoItem")) as ProtoItem;
            }
            tmp_proto_field.object_value = item_info;

            // field 8
            tmp_proto_field = m_field_list[7];
            // Slot 7's type comes from a bare number rather than from the named flags used for the
            // other slots, and no field_type_name is set for it.
            tmp_proto_field.field_type = 106;
            // Cleared without a null check, so raise_limit has to be non-null whenever reset runs.
            raise_limit.Clear();
            // Links raise_limit into an empty slot 7; otherwise the list in the slot is cleared.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = raise_limit;
            } else {
                IList tmp_list = tmp_proto_field.object_value as IList;
                tmp_list.Clear();
            }

            // field 9
            tmp_proto_field = m_field_list[8];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            raise_rule = 0;

            // field 10
            tmp_proto_field = m_field_list[9];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            index_id = 0;
        }

        public void Dispose()
        {
            // item_info is not disposed here; only Deserialize disposes it.
            ProtoFactory.Instance().recycle_instance("ProtoActBiddingItem", this);
        }
        
        /// <summary>
        /// item_info and raise_limit are placed into slots 6 and 7 by reference; the remaining
        /// fields are copied by value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int64_value = begin_time;	// field 1

            // field2 
            m_field_list[1].int64_value = end_time;	// field 2

            // field3 
            m_field_list[2].int32_value = current_price;	// field 3

            // field4 
            m_field_list[3].int32_value = clap_reserve;	// field 4

            // field5 
            m_field_list[4].int32_value = money_type;	// field 5

            // field6 
            m_field_list[5].int32_value = my_bid;	// field 6

            // field7 
            m_field_list[6].object_value = item_info;	// field 7

            // field8 
            m_field_list[7].object_value = raise_limit;	// field 8

            // field9 
            m_field_list[8].int32_value = raise_rule;	// field 9

            // field10 
            m_field_list[9].int32_value = index_id;	// field 10

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset runs first, so slot 6 holds the reset item_info and slot 7 an empty list before
        /// decoding.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            begin_time = tmp_proto_field.int64_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            end_time = tmp_proto_field.int64_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            current_price = tmp_proto_field.int32_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            clap_reserve = tmp_proto_field.int32_value;

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            money_type = tmp_proto_field.int32_value;

            // field 5 
            tmp_proto_field = m_field_list[5]; // field 6
            my_bid = tmp_proto_field.int32_value;

            // field 6 
            tmp_proto_field = m_field_list[6]; // field 7
            // The item_info that reset placed in slot 6 is disposed, and the field is then
            // replaced by slot 6's decoded object.
            if (item_info != null) {
                item_info.Dispose();
            }
            item_info = tmp_proto_field.object_value as ProtoItem;
            tmp_proto_field.object_value = null;

            // field 7 
            tmp_proto_field = m_field_list[7]; // field 8
            // The decoded list object itself becomes raise_limit, with no entries copied. An
            // object that is not a List<double> leaves raise_limit null.
            raise_limit = tmp_proto_field.object_value as List<double>;
            // Nulling slot 7 means the next reset links raise_limit back in rather than clearing a
            // list it does not hold.
            tmp_proto_field.object_value = null;

            // field 8 
            tmp_proto_field = m_field_list[8]; // field 9
            raise_rule = tmp_proto_field.int32_value;

            // field 9 
            tmp_proto_field = m_field_list[9]; // field 10
            index_id = tmp_proto_field.int32_value;
        }
        
    } // ProtoActBiddingItem
    
    // ProtoAuctionHistory object
    public class ProtoAuctionHistory : ProtoMessage, IDisposable, IObjectInPool 
    {
        public int bidding_periods;	// field 1
        /// <summary>
        /// Nested ProtoItem created through the factory in the initializer, so the constructor's
        /// reset resets this instance rather than creating another.
        /// </summary>
        public ProtoItem bidding_item = (ProtoFactory.Instance().create_instance("ProtoItem")) as ProtoItem;	// field 2
        public long role_id;	// field 3
        public string server_flag = "";	// field 4
        public string role_name = "";	// field 5
        public int transaction_price;	// field 6
        public long end_time;	// field 7
        /// <summary>
        /// Seven slots: int, object, long, two strings, int and long, at indexes 0 to 6.
        /// </summary>
        public ProtoAuctionHistory()
        {
            m_field_size = 7;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// No lists here. Only the nested bidding_item needs special handling, being reset in place
        /// or created when null.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            bidding_periods = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoItem";
            // The else branch covers bidding_item being null, which Deserialize causes when slot 1
            // does not hold a ProtoItem.
            if (bidding_item != null) {
                bidding_item.reset();
            } else {
                bidding_item = (ProtoFactory.Instance().create_instance("ProtoItem")) as ProtoItem;
            }
            // The object slot is unconditionally set to the current bidding_item, replacing
            // whatever it held.
            tmp_proto_field.object_value = bidding_item;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            role_id = 0;

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            server_flag = "";

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (IS_REQUIRED) | (STRING);
            tmp_proto_field.string_value = "";
            role_name = "";

            // field 6
            tmp_proto_field = m_field_list[5];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            transaction_price = 0;

            // field 7
            tmp_proto_field = m_field_list[6];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT64);
            tmp_proto_field.int64_value = 0;
            end_time = 0;
        }

        public void Dispose()
        {
            // bidding_item is not disposed here; Deserialize is the only place in this class that
            // disposes it.
            ProtoFactory.Instance().recycle_instance("ProtoAuctionHistory", this);
        }
        
        /// <summary>
        /// The two 64-bit fields, role_id and end_time, sit at indexes 2 and 6 and are written
        /// through int64_value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = bidding_periods;	// field 1

            // field2 
            m_field_list[1].object_value = bidding_item;	// field 2

            // field3 
            m_field_list[2].int64_value = role_id;	// field 3

            // field4 
            m_field_list[3].string_value = server_flag;	// field 4

            // field5 
            m_field_list[4].string_value = role_name;	// field 5

            // field6 
            m_field_list[5].int32_value = transaction_price;	// field 6

            // field7 
            m_field_list[6].int64_value = end_time;	// field 7

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset first, then decoding, then each slot is read back, with slot 1's object taken over
        /// as bidding_item.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            bidding_periods = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            // Disposes the bidding_item that reset put in slot 1 before taking slot 1's decoded
            // object, which may be null if it is not a ProtoItem.
            if (bidding_item != null) {
                bidding_item.Dispose();
            }
            bidding_item = tmp_proto_field.object_value as ProtoItem;
            // Nulling the slot leaves bidding_item as the only reference this message keeps; reset
            // stores it in slot 1 again.
            tmp_proto_field.object_value = null;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            role_id = tmp_proto_field.int64_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            server_flag = tmp_proto_field.string_value;

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            role_name = tmp_proto_field.string_value;

            // field 5 
            tmp_proto_field = m_field_list[5]; // field 6
            transaction_price = tmp_proto_field.int32_value;

            // field 6 
            tmp_proto_field = m_field_list[6]; // field 7
            // Index 6 is the last slot, matching m_field_size 7.
            end_time = tmp_proto_field.int64_value;
        }
        
    } // ProtoAuctionHistory
    
    // ProtoWedBaby object
    public class ProtoWedBaby : ProtoMessage, IDisposable, IObjectInPool 
    {
        /// <summary>
        /// Three ints in slots 0 to 2, the skill list at index 3 and force at index 4.
        /// </summary>
        public int id;	// field 1
        public int grade;	// field 2
        public int grade_exp;	// field 3
        /// <summary>
        /// Owned ProtoServantSkill elements, disposed one by one in reset.
        /// </summary>
        public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();	// field 4
        public int force;	// field 5
        /// <summary>
        /// m_field_size 5 covers indexes 0 to 4, including list slot 3.
        /// </summary>
        public ProtoWedBaby()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Zeroes the ints, disposes and clears skill_list, and relinks or clears slot 3.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            id = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            grade = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            grade_exp = 0;

            // field 4
            tmp_proto_field = m_field_list[3];
            tmp_proto_field.field_type = (LIST) | (OBJECT);
            tmp_proto_field.field_type_name = "ProtoServantSkill";
            // A null or empty skill_list skips disposal; otherwise each element is disposed and
            // the list is cleared.
            if ((skill_list != null) && (skill_list.Count > 0)) {
                for (int i = 0; i < skill_list.Count; i++) {
                    skill_list[i].Dispose();
                }
                skill_list.Clear();
            }
            // Slot 3 gets skill_list linked in when empty, as after Deserialize nulled it;
            // otherwise the list in the slot is emptied.
            if (tmp_proto_field.object_value == null) {
                tmp_proto_field.object_value = skill_list;
			} else {
				IList tmp_list = tmp_proto_field.object_value as IList;
				tmp_list.Clear();
			}

            // field 5
            tmp_proto_field = m_field_list[4];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            force = 0;
        }

        public void Dispose()
        {
            // skill_list's elements are not disposed here; reset disposes them.
            ProtoFactory.Instance().recycle_instance("ProtoWedBaby", this);
        }
        
        /// <summary>
        /// skill_list is stored by reference in slot 3, so later edits to the list before
        /// serialize_stream are encoded.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = id;	// field 1

            // field2 
            m_field_list[1].int32_value = grade;	// field 2

            // field3 
            m_field_list[2].int32_value = grade_exp;	// field 3

            // field4 
            m_field_list[3].object_value = skill_list;	// field 4

            // field5 
            m_field_list[4].int32_value = force;	// field 5

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset disposes the previous skills before unserialize_stream fills the slots again.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;
            IList tmp_list = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            id = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            grade = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            grade_exp = tmp_proto_field.int32_value;

            // field 3 
            tmp_proto_field = m_field_list[3]; // field 4
            // Takes slot 3's decoded list and nulls the slot, so the next reset relinks
            // skill_list.
            tmp_list = tmp_proto_field.object_value as IList;
            tmp_proto_field.object_value = null;
            if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; i++) {
					// Entries that are not a ProtoServantSkill are added as null because of the as
					// cast.
					skill_list.Add(tmp_list[i] as ProtoServantSkill);
				}
				tmp_list.Clear();
            }

            // field 4 
            tmp_proto_field = m_field_list[4]; // field 5
            force = tmp_proto_field.int32_value;
        }
        
    } // ProtoWedBaby
    
    // ProtoSkillInfo object
    public class ProtoSkillInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three required ints in slots 0 to 2; this class has no lists or nested objects.
        /// </summary>
        public int id;	// field 1
        public int level;	// field 2
        public int activate_state;	// field 3
        /// <summary>
        /// m_field_size 3 must be set before init_fields, because reset indexes slots 0, 1 and 2.
        /// </summary>
        public ProtoSkillInfo()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Only int slots, so each is re-typed as IS_REQUIRED | INT32 and zeroed together with its
        /// field.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_proto_field = null;

            // field 1
            tmp_proto_field = m_field_list[0];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            id = 0;

            // field 2
            tmp_proto_field = m_field_list[1];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            level = 0;

            // field 3
            tmp_proto_field = m_field_list[2];
            tmp_proto_field.field_type = (IS_REQUIRED) | (INT32);
            tmp_proto_field.int32_value = 0;
            activate_state = 0;
        }

        /// <summary>
        /// Passes the instance to the factory under "ProtoSkillInfo" without resetting it.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoSkillInfo", this);
        }
        
        /// <summary>
        /// Example: id = 4, level = 9 and activate_state = 1 go to slots 0, 1 and 2 before
        /// encoding.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // field1 
            m_field_list[0].int32_value = id;	// field 1

            // field2 
            m_field_list[1].int32_value = level;	// field 2

            // field3 
            m_field_list[2].int32_value = activate_state;	// field 3

            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset zeroes all three values first, so a slot left unset by unserialize_stream reads
        /// back as 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField tmp_proto_field = null;

            // field 0 
            tmp_proto_field = m_field_list[0]; // field 1
            id = tmp_proto_field.int32_value;

            // field 1 
            tmp_proto_field = m_field_list[1]; // field 2
            level = tmp_proto_field.int32_value;

            // field 2 
            tmp_proto_field = m_field_list[2]; // field 3
            activate_state = tmp_proto_field.int32_value;
        }
    } // ProtoSkillInfo
}
