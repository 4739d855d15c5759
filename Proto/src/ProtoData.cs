/*
 * Defines pooled message classes that move values between typed public members and a generic
 * ProtoField slot list inherited from ProtoMessage. Each constructor sets the slot count, builds
 * the slots and calls reset, which gives every slot its wire type and default and zeroes the
 * matching member. Serialize copies members into slots by index before serialize_stream writes
 * them. Deserialize first runs reset, then lets unserialize_stream fill the slots, then copies
 * slot values back into members. Repeated-message members own their child messages, and Dispose
 * hands the whole instance to ProtoFactory's recycle_instance under its class name string.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    //50.10.5401
    public class Proto50105401: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// After reset, slot 0 holds this same list by reference. Deserialize replaces the
        /// reference with the list that unserialize_stream produced, so code holding the previous
        /// list object will not see later decoded values.
        /// </summary>
        public List<int> listen_msg = new List<int>();
        /// <summary>
        /// Carried in slot 1 as a Uint32 through the slot's int32_value.
        /// </summary>
        public int flag;

        /// <summary>
        /// m_field_size is set before init_fields because reset indexes m_field_list at 0 and 1, so
        /// the slot count must cover every index used below.
        /// </summary>
        public Proto50105401()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// Restores defaults. The constructor calls it, and so does the start of Deserialize, so
        /// values left from an earlier use of a pooled instance do not survive into a new decode.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.RepeatedInt32;
        
            // The member list is emptied first. If slot 0 has no list yet (a fresh object, or one
            // whose slot Deserialize detached), the slot is pointed at this list; otherwise the
            // list the slot already holds is emptied in place.
            listen_msg.Clear();
            if(field.object_value == null)
            {
                field.object_value = listen_msg;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            // The slot value and the member are both zeroed, so a Serialize straight after reset
            // writes 0.
            field.int32_value = 0;
            flag=0;
        }

        /// <summary>
        /// Does not call reset itself. The instance goes to the factory pool as it is, keyed by the
        /// class name string passed alongside it.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105401>("Proto50105401", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Reassigned on every call because Deserialize leaves slot 0 null and callers may
            // replace the public list. The slot must point at the current member list before
            // serialize_stream writes it.
            m_field_list[0].object_value = listen_msg;
            m_field_list[1].int32_value = flag;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset must run before unserialize_stream so that slot 0 starts as an empty list and
            // the scalar slot starts at zero. If unserialize_stream leaves a slot untouched, the
            // member reads back as its default.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            // Takes over the decoded list, then detaches it from slot 0. The member becomes its
            // only holder, and the next reset finds the slot null and points it back at this list.
            listen_msg = m_field_item.object_value as List<int>;
            m_field_item.object_value = null;
            m_field_item = m_field_list[1];
            flag = m_field_item.int32_value;
        }
    }
    //50.10.5301
    public class Proto50105301: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The four tick members travel as Uint64 through int64_value, while act_index uses the
        /// 32-bit slot value.
        /// </summary>
        public long start_tick;
        public long end_tick;
        public int act_index;
        public long cur_tick;
        public long next_tick;
        /// <summary>
        /// Owns its ProtoSecondBuyItem elements. reset disposes each one back to the pool before
        /// clearing, so no reference to an element should be kept past a reset or a Deserialize.
        /// </summary>
        public List<ProtoSecondBuyItem> cur_shop_list = new List<ProtoSecondBuyItem>();
        public List<ProtoSecondBuyItem> next_shop_list = new List<ProtoSecondBuyItem>();
        public string title = "";
        public string content = "";

        /// <summary>
        /// Nine slots are needed because reset touches indexes 0 through 8.
        /// </summary>
        public Proto50105301()
        {
            m_field_size = 9;
            init_fields();
            reset();
        }
        /// <summary>
        /// Slot order does not follow declaration order. title and content sit at indexes 5 and 6,
        /// with cur_tick and next_tick after them at 7 and 8. Serialize and Deserialize use the
        /// same mapping, so a change to one index must be made in all three methods.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint64;
        
            field.int64_value = 0;
            start_tick=0;
            field = m_field_list[1];
            field.field_type=eFieldType.Uint64;
        
            field.int64_value = 0;
            end_tick=0;
            field = m_field_list[2];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            act_index=0;
            field = m_field_list[3];
            field.field_type=eFieldType.RepeatedMessage;
            // Names the element class as a string for the repeated-message slot; the name matches
            // the type that Deserialize casts elements to.
            field.field_type_name="ProtoSecondBuyItem";
        
            // Each child is disposed before the list is cleared. With an empty list the whole
            // block is skipped and nothing is recycled.
            if(cur_shop_list !=null && cur_shop_list.Count>0){
            	for(int i=0;i<cur_shop_list.Count;i++){
                	cur_shop_list[i].Dispose();
            	}
	            cur_shop_list.Clear();
        	}
            // Same attach-or-clear step as for any repeated slot: a null slot gets the member
            // list, and a slot that already holds a list has it emptied.
            if(field.object_value == null)
            {
                field.object_value = cur_shop_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type=eFieldType.RepeatedMessage;
            field.field_type_name="ProtoSecondBuyItem";
        
            // next_shop_list gets the same dispose-then-clear treatment as cur_shop_list, using
            // slot 4.
            if(next_shop_list !=null && next_shop_list.Count>0){
            	for(int i=0;i<next_shop_list.Count;i++){
                	next_shop_list[i].Dispose();
            	}
	            next_shop_list.Clear();
        	}
            if(field.object_value == null)
            {
                field.object_value = next_shop_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[5];
            field.field_type=eFieldType.Str;
        
            // Strings reset to the empty string, not null, in both the slot and the member.
            field.string_value="";
            title = "";
            field = m_field_list[6];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            content = "";
            field = m_field_list[7];
            field.field_type=eFieldType.Uint64;
        
            // The Uint64 slots use int64_value, so defaults are written there rather than to
            // int32_value.
            field.int64_value = 0;
            cur_tick=0;
            field = m_field_list[8];
            field.field_type=eFieldType.Uint64;
        
            field.int64_value = 0;
            next_tick=0;
        }

        /// <summary>
        /// Returns the instance to the pool without disposing its shop list children; those are
        /// recycled only when reset runs.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105301>("Proto50105301", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies all nine members into their slots by index. Both list slots are re-pointed
            // because Deserialize leaves them null.
            m_field_list[0].int64_value = start_tick;
            m_field_list[1].int64_value = end_tick;
            m_field_list[2].int32_value = act_index;
            m_field_list[3].object_value = cur_shop_list;
            m_field_list[4].object_value = next_shop_list;
            m_field_list[5].string_value = title;
            m_field_list[6].string_value = content;
            m_field_list[7].int64_value = cur_tick;
            m_field_list[8].int64_value = next_tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Because reset runs first, both shop lists are empty before decoded items are
            // appended, and their previous items have already gone back to the pool.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            start_tick = m_field_item.int64_value;
            m_field_item = m_field_list[1];
            end_tick = m_field_item.int64_value;
            m_field_item = m_field_list[2];
            act_index = m_field_item.int32_value;
            m_field_item = m_field_list[3];
            // The decoded list is read as a non-generic IList and detached from slot 3. Its items
            // are then appended one by one to cur_shop_list. Example: a decoded list of three
            // items leaves cur_shop_list with three entries and the temporary list empty.
            IList array_item0 = m_field_item.object_value as IList;
            m_field_item.object_value = null;
            // When the slot holds nothing usable as an IList, the as cast yields null and
            // cur_shop_list stays empty.
            if(array_item0!=null){
                for(int i = 0; i < array_item0.Count; i++)
                {
                    ProtoSecondBuyItem item_0=array_item0[i] as ProtoSecondBuyItem;
                    cur_shop_list.Add(item_0);
                }
                // Clearing the temporary list leaves the moved items referenced only by
                // cur_shop_list.
                array_item0.Clear();
            }
            m_field_item = m_field_list[4];
            // Slot 4 is handled in the same way and fills next_shop_list.
            IList array_item1 = m_field_item.object_value as IList;
            m_field_item.object_value = null;
            if(array_item1!=null){
                for(int i = 0; i < array_item1.Count; i++)
                {
                    ProtoSecondBuyItem item_1=array_item1[i] as ProtoSecondBuyItem;
                    next_shop_list.Add(item_1);
                }
                array_item1.Clear();
            }
            m_field_item = m_field_list[5];
            // The strings and the two later ticks are plain copies from slots 5 through 8.
            title = m_field_item.string_value;
            m_field_item = m_field_list[6];
            content = m_field_item.string_value;
            m_field_item = m_field_list[7];
            cur_tick = m_field_item.int64_value;
            m_field_item = m_field_list[8];
            next_tick = m_field_item.int64_value;
        }
    }
    //10.10.5302
    public class Proto10105302: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Both members go out as Uint32 values in the 32-bit slot field.
        /// </summary>
        public int item_index;
        public int amount;

        /// <summary>
        /// Two slots are created, one per member, in index order item_index then amount.
        /// </summary>
        public Proto10105302()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// Only scalar slots here, so reset just sets types and zeroes values, with no list
        /// handling.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            item_index=0;
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            amount=0;
        }

        /// <summary>
        /// Hands this instance back to the factory pool under its own class name string.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10105302>("Proto10105302", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 carries item_index and slot 1 carries amount; this order must match reset and
            // Deserialize.
            m_field_list[0].int32_value = item_index;
            m_field_list[1].int32_value = amount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes both members before decoding, so a value the stream leaves untouched comes
            // back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            item_index = m_field_item.int32_value;
            m_field_item = m_field_list[1];
            amount = m_field_item.int32_value;
        }
    }
    //80.10.5301
    public class Proto80105301: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// open is carried in a Bool slot through int32_value: it is written as 1 or 0 and read
        /// back as true for any non-zero value.
        /// </summary>
        public bool open;
        public int act_index;
        public int icon;
        public int sub_type;
        public int have_sub_icon;
        public int main_icon;
        /// <summary>
        /// end_tick here is a 32-bit Uint32 slot, unlike the 64-bit tick fields of Proto50105301.
        /// </summary>
        public int end_tick;
        public string title = "";

        public Proto80105301()
        {
            // Eight slots, one per member, indexed 0 through 7 in reset.
            m_field_size = 8;
            init_fields();
            reset();
        }
        /// <summary>
        /// title sits at index 2, between act_index and icon, so slot indexes again differ from
        /// member declaration order.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Bool;
            // A Bool slot keeps its value in int32_value, so its default is the integer 0.
            field.int32_value = 0;
            open=false;
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            act_index=0;
            field = m_field_list[2];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            title = "";
            field = m_field_list[3];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            icon=0;
            field = m_field_list[4];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            sub_type=0;
            field = m_field_list[5];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            have_sub_icon=0;
            field = m_field_list[6];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            main_icon=0;
            field = m_field_list[7];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            end_tick=0;
        }

        /// <summary>
        /// Recycles the instance through the factory under its class name string.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80105301>("Proto80105301", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The bool is mapped to an integer before writing. Example: open true writes 1, open
            // false writes 0.
            m_field_list[0].int32_value = open?1:0;
            m_field_list[1].int32_value = act_index;
            m_field_list[2].string_value = title;
            m_field_list[3].int32_value = icon;
            m_field_list[4].int32_value = sub_type;
            m_field_list[5].int32_value = have_sub_icon;
            m_field_list[6].int32_value = main_icon;
            // end_tick goes into the 32-bit slot value, which matches the Uint32 type set in
            // reset.
            m_field_list[7].int32_value = end_tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so every member starts from false, 0 or empty before the decoded
            // slots are copied out.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            // Any non-zero slot value maps to true. Example: a decoded 2 or 1 gives true, and only
            // 0 gives false.
            open = (m_field_item.int32_value==0?false:true);
            m_field_item = m_field_list[1];
            act_index = m_field_item.int32_value;
            m_field_item = m_field_list[2];
            title = m_field_item.string_value;
            m_field_item = m_field_list[3];
            icon = m_field_item.int32_value;
            m_field_item = m_field_list[4];
            sub_type = m_field_item.int32_value;
            m_field_item = m_field_list[5];
            have_sub_icon = m_field_item.int32_value;
            m_field_item = m_field_list[6];
            main_icon = m_field_item.int32_value;
            m_field_item = m_field_list[7];
            end_tick = m_field_item.int32_value;
        }
    }
    //10.60.108
    public class Proto10600108: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// All four members are strings that default to empty.
        /// </summary>
        public string account = "";
        public string session = "";
        public string server_flag = "";
        public string server_name = "";

        /// <summary>
        /// Four string slots, indexed in the order the members are declared.
        /// </summary>
        public Proto10600108()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        /// <summary>
        /// Each Str slot and its member are set to the empty string, never null.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            account = "";
            field = m_field_list[1];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            session = "";
            field = m_field_list[2];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            server_flag = "";
            field = m_field_list[3];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            server_name = "";
        }

        /// <summary>
        /// Sends the instance back to the pool keyed by its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10600108>("Proto10600108", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies the four strings into slots 0 to 3 by index before the shared writer runs.
            m_field_list[0].string_value = account;
            m_field_list[1].string_value = session;
            m_field_list[2].string_value = server_flag;
            m_field_list[3].string_value = server_name;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After reset and decoding, each member takes the string the reader left in its slot.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            account = m_field_item.string_value;
            m_field_item = m_field_list[1];
            session = m_field_item.string_value;
            m_field_item = m_field_list[2];
            server_flag = m_field_item.string_value;
            m_field_item = m_field_list[3];
            server_name = m_field_item.string_value;
        }
    }
    //11.40.7106
    public class Proto11407106: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single Uint32 member stored in slot 0.
        /// </summary>
        public int auto_decom_status;

        /// <summary>
        /// One slot is enough because reset and the two stream methods only use index 0.
        /// </summary>
        public Proto11407106()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Sets the slot type to Uint32 and zeroes both the slot and the member.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            auto_decom_status=0;
        }

        /// <summary>
        /// Returns the instance to the factory pool by name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11407106>("Proto11407106", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The member is copied into slot 0 before serialize_stream runs.
            m_field_list[0].int32_value = auto_decom_status;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first, so a slot the stream does not set decodes as 0.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            auto_decom_status = m_field_item.int32_value;
        }
    }
    //11.40.1507
    public class Proto11401507: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// type travels in slot 0 as a Uint32 through int32_value.
        /// </summary>
        public int type;

        /// <summary>
        /// A one-slot message; the count must stay 1 while only index 0 is used.
        /// </summary>
        public Proto11401507()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Restores the single scalar slot to its zero default.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            type=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401507>("Proto11401507", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies type into slot 0 before the shared writer runs.
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears the slot before the reader fills it, then copies it back into type.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            type = m_field_item.int32_value;
        }
    }
    //11.40.1509
    public class Proto11401509: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// draw_type is the only member, held in slot 0 as a Uint32.
        /// </summary>
        public int draw_type;

        public Proto11401509()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Resets slot 0 to type Uint32 with value 0.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            draw_type=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401509>("Proto11401509", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The write path copies draw_type into slot 0 before serializing.
            m_field_list[0].int32_value = draw_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset, read, then copy slot 0 into draw_type, in that order.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            draw_type = m_field_item.int32_value;
        }
    }
    //51.40.1509
    public class Proto51401509: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// draw_type and peak_integral are Uint32 scalars; reward is a repeated ProtoItem list.
        /// </summary>
        public int draw_type;
        public int peak_integral;
        /// <summary>
        /// reward owns its ProtoItem children. reset disposes each one back to the pool before
        /// clearing, so elements should not be kept after a reset or Deserialize.
        /// </summary>
        public List<ProtoItem> reward = new List<ProtoItem>();

        public Proto51401509()
        {
            // Three slots: draw_type at 0, reward at 1 and peak_integral at 2.
            m_field_size = 3;
            init_fields();
            reset();
        }
        /// <summary>
        /// reward occupies slot 1 between the two scalars, so peak_integral uses index 2 even
        /// though it is declared second.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            draw_type=0;
            field = m_field_list[1];
            field.field_type=eFieldType.RepeatedMessage;
            field.field_type_name="ProtoItem";
        
            // Disposes every existing reward item before emptying the list; an empty list skips
            // the block.
            if(reward !=null && reward.Count>0){
            	for(int i=0;i<reward.Count;i++){
                	reward[i].Dispose();
            	}
	            reward.Clear();
        	}
            // Points slot 1 at reward when the slot is null, for example after Deserialize
            // detached it; otherwise empties the list already in the slot.
            if(field.object_value == null)
            {
                field.object_value = reward;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            peak_integral=0;
        }

        public void Dispose()
        {
            // Recycles the message only; its reward items are recycled later, when reset disposes
            // them.
            ProtoFactory.Instance().recycle_instance<Proto51401509>("Proto51401509", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = draw_type;
            // Re-points slot 1 at the current reward list, since Deserialize leaves the slot null.
            m_field_list[1].object_value = reward;
            m_field_list[2].int32_value = peak_integral;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset must run first so reward is empty and its earlier items are recycled before
            // new ones are appended.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            draw_type = m_field_item.int32_value;
            m_field_item = m_field_list[1];
            // The decoded list is detached from slot 1, each entry is cast to ProtoItem and
            // appended to reward, and the temporary list is then cleared. Example: two decoded
            // items give reward a count of 2.
            IList array_item0 = m_field_item.object_value as IList;
            m_field_item.object_value = null;
            if(array_item0!=null){
                for(int i = 0; i < array_item0.Count; i++)
                {
                    ProtoItem item_0=array_item0[i] as ProtoItem;
                    reward.Add(item_0);
                }
                array_item0.Clear();
            }
            m_field_item = m_field_list[2];
            // peak_integral is read from index 2, after the list slot.
            peak_integral = m_field_item.int32_value;
        }
    }
    //10.40.1542
    public class Proto10401542: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// league_id is a 64-bit value carried in a Uint64 slot through int64_value.
        /// </summary>
        public long league_id;

        public Proto10401542()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Zeroes the int64_value of slot 0 along with the member.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint64;
        
            field.int64_value = 0;
            league_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10401542>("Proto10401542", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Writes league_id through the 64-bit slot value.
            m_field_list[0].int64_value = league_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset, then read, then copy the 64-bit slot into league_id.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            league_id = m_field_item.int64_value;
        }
    }
    //50.40.1542
    public class Proto50401542: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// rank is a Uint32 scalar stored at slot 1, after the list.
        /// </summary>
        public int rank;
        /// <summary>
        /// rank_list owns its ProtoMarLeague children and sits at slot 0, although it is declared
        /// after rank.
        /// </summary>
        public List<ProtoMarLeague> rank_list = new List<ProtoMarLeague>();

        public Proto50401542()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// The repeated slot is handled first at index 0, with the same dispose, clear and attach
        /// steps as the other list members.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.RepeatedMessage;
            field.field_type_name="ProtoMarLeague";
        
            // Each existing ProtoMarLeague is disposed before the list is cleared, so references
            // to old rank entries must not be kept past this point.
            if(rank_list !=null && rank_list.Count>0){
            	for(int i=0;i<rank_list.Count;i++){
                	rank_list[i].Dispose();
            	}
	            rank_list.Clear();
        	}
            if(field.object_value == null)
            {
                field.object_value = rank_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            rank=0;
        }

        public void Dispose()
        {
            // Hands the message to the pool; rank_list items stay in the list until the next reset
            // disposes them.
            ProtoFactory.Instance().recycle_instance<Proto50401542>("Proto50401542", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both slots are refreshed from the members; slot 0 needs the list reference again
            // because Deserialize set it to null.
            m_field_list[0].object_value = rank_list;
            m_field_list[1].int32_value = rank;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Empties rank_list and recycles its old entries before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            // The decoded list is detached from slot 0, and each entry is cast to ProtoMarLeague
            // and moved into rank_list. Example: a reader that produced five entries leaves
            // rank_list with five.
            IList array_item0 = m_field_item.object_value as IList;
            m_field_item.object_value = null;
            if(array_item0!=null){
                for(int i = 0; i < array_item0.Count; i++)
                {
                    ProtoMarLeague item_0=array_item0[i] as ProtoMarLeague;
                    rank_list.Add(item_0);
                }
                // The temporary list is emptied so that only rank_list refers to the moved
                // entries.
                array_item0.Clear();
            }
            m_field_item = m_field_list[1];
            rank = m_field_item.int32_value;
        }
    }
    //80.40.1501
    public class Proto80401501: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// cur_stage, left_time and state are Uint32 scalars at slots 1 to 3.
        /// </summary>
        public int cur_stage;
        public int left_time;
        public int state;
        /// <summary>
        /// topic_desc is slot 0 even though it is declared last.
        /// </summary>
        public string topic_desc = "";

        public Proto80401501()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        /// <summary>
        /// Slot 0 is the Str slot and slots 1 to 3 are Uint32, matching the index order used by
        /// Serialize and Deserialize.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            topic_desc = "";
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            cur_stage=0;
            field = m_field_list[2];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            left_time=0;
            field = m_field_list[3];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            state=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401501>("Proto80401501", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each member is written to the same index that reset assigned it.
            m_field_list[0].string_value = topic_desc;
            m_field_list[1].int32_value = cur_stage;
            m_field_list[2].int32_value = left_time;
            m_field_list[3].int32_value = state;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Starts from empty and zero values so the decode does not mix in values from an
            // earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            topic_desc = m_field_item.string_value;
            m_field_item = m_field_list[1];
            cur_stage = m_field_item.int32_value;
            m_field_item = m_field_list[2];
            left_time = m_field_item.int32_value;
            m_field_item = m_field_list[3];
            state = m_field_item.int32_value;
        }
    }
    //11.40.413
    public class Proto11400413: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// shape_id is the only member, carried as a Uint32 in slot 0.
        /// </summary>
        public int shape_id;

        /// <summary>
        /// Single-slot construction, followed by reset to set the slot type.
        /// </summary>
        public Proto11400413()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            // Recycles through the factory under this class's name string.
            ProtoFactory.Instance().recycle_instance<Proto11400413>("Proto11400413", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies shape_id into slot 0 before writing.
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset, read, then copy slot 0 back into shape_id.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //51.40.413
    public class Proto51400413: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Same one-member Uint32 layout as Proto11400413: shape_id in slot 0.
        /// </summary>
        public int shape_id;

        public Proto51400413()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Sets slot 0 to Uint32 with value 0 and clears shape_id.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400413>("Proto51400413", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Writes shape_id through slot 0.
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes first, so a shape_id the stream leaves out decodes as 0.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //11.40.2510
    public class Proto11402510: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// shape_id in slot 0 as a Uint32, the only field of this message.
        /// </summary>
        public int shape_id;

        public Proto11402510()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Restores the one slot to its Uint32 zero default.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11402510>("Proto11402510", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Fills slot 0 from shape_id before the shared writer runs.
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears, decodes, then reads shape_id back from slot 0.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //51.40.2510
    public class Proto51402510: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// One-member message; shape_id lives in slot 0.
        /// </summary>
        public int shape_id;

        public Proto51402510()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            // The name string passed here must match this class for the pool to key it by class.
            ProtoFactory.Instance().recycle_instance<Proto51402510>("Proto51402510", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies the member into slot 0 for writing.
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset before unserialize_stream keeps a missing value at 0.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //11.40.3709
    public class Proto11403709: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// shape_id is carried in slot 0 as Uint32.
        /// </summary>
        public int shape_id;

        public Proto11403709()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Zeroes the single scalar slot and its member.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403709>("Proto11403709", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Writes shape_id via index 0.
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Decodes into the cleared slot, then reads shape_id out of it.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //51.40.3709
    public class Proto51403709: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// shape_id only, in slot 0 as Uint32.
        /// </summary>
        public int shape_id;

        public Proto51403709()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Resets slot 0 type and value together with the member.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403709>("Proto51403709", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset, read, copy back, in that fixed order.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //11.40.3509
    public class Proto11403509: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single Uint32 field shape_id at index 0.
        /// </summary>
        public int shape_id;

        public Proto11403509()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Sets the one slot to Uint32 and zero.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403509>("Proto11403509", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The slot is cleared before decoding, so shape_id falls back to 0 if it is not set.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //10.40.1541
    public class Proto10401541: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// answer is the only member, a string in slot 0 that defaults to empty.
        /// </summary>
        public string answer = "";

        public Proto10401541()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Sets the Str slot and the member to the empty string.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            answer = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10401541>("Proto10401541", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies answer into the string slot before writing.
            m_field_list[0].string_value = answer;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After reset and decoding, answer takes the slot's string value.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            answer = m_field_item.string_value;
        }
    }
    //51.40.3509
    public class Proto51403509: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// shape_id in slot 0, the same layout as the other one-field shape messages.
        /// </summary>
        public int shape_id;

        public Proto51403509()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Clears slot 0 to a Uint32 zero.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            shape_id=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403509>("Proto51403509", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shape_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Decodes into a freshly reset slot and copies shape_id out.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            shape_id = m_field_item.int32_value;
        }
    }
    //11.40.627
    public class Proto11400627: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two Uint32 members: equipment_part at slot 0 and force_advance at slot 1.
        /// </summary>
        public int equipment_part;
        public int force_advance;

        public Proto11400627()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// Both slots are scalar, so reset only sets their types and zeroes.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            equipment_part=0;
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            force_advance=0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400627>("Proto11400627", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Index order equipment_part then force_advance must match reset and Deserialize.
            m_field_list[0].int32_value = equipment_part;
            m_field_list[1].int32_value = force_advance;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes both members, then fills them from the decoded slots.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            equipment_part = m_field_item.int32_value;
            m_field_item = m_field_list[1];
            force_advance = m_field_item.int32_value;
        }
    }
    //51.40.627
    public class Proto51400627: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// equipment_parts and equipment_class are Uint32; advance_up is a Bool at slot 2.
        /// </summary>
        public int equipment_parts;
        public int equipment_class;
        public bool advance_up;

        public Proto51400627()
        {
            // Three slots, indexed in declaration order.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            equipment_parts=0;
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            equipment_class=0;
            field = m_field_list[2];
            // The Bool slot stores its value in int32_value, so its default is 0 and the member is
            // false.
            field.field_type=eFieldType.Bool;
            field.int32_value = 0;
            advance_up=false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400627>("Proto51400627", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = equipment_parts;
            m_field_list[1].int32_value = equipment_class;
            // advance_up is written as 1 when true and 0 when false.
            m_field_list[2].int32_value = advance_up?1:0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            equipment_parts = m_field_item.int32_value;
            m_field_item = m_field_list[1];
            equipment_class = m_field_item.int32_value;
            m_field_item = m_field_list[2];
            // Any non-zero decoded value gives true. Example: 1 gives true and 0 gives false.
            advance_up = (m_field_item.int32_value==0?false:true);
        }
    }
    //80.40.1502
    public class Proto80401502: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// info is a single string member in slot 0.
        /// </summary>
        public string info = "";

        public Proto80401502()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        /// <summary>
        /// Resets the string slot and info to empty.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Str;
        
            field.string_value="";
            info = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401502>("Proto80401502", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies info into slot 0 before serialize_stream.
            m_field_list[0].string_value = info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset then decode, so a missing string comes back empty rather than stale.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            info = m_field_item.string_value;
        }
    }

    //11.40.5202
    public class Proto11405202: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two Uint32 members: debris_id at slot 0 and model_id at slot 1.
        /// </summary>
        public int debris_id;
        public int model_id;

        public Proto11405202()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// Sets both slots to Uint32 and clears them and their members to 0.
        /// </summary>
        public void reset()
        {
            ProtoField field=null;
        
            field = m_field_list[0];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            debris_id=0;
            field = m_field_list[1];
            field.field_type=eFieldType.Uint32;
        
            field.int32_value = 0;
            model_id=0;
        }

        public void Dispose()
        {
            // Returns the instance to the pool under its class name string.
            ProtoFactory.Instance().recycle_instance<Proto11405202>("Proto11405202", this);
        }

        //序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Writes debris_id and model_id in slot index order.
            m_field_list[0].int32_value = debris_id;
            m_field_list[1].int32_value = model_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears both members first, then copies each decoded slot into its member.
            reset();
            unserialize_stream(stream);
            ProtoField m_field_item=null;
            m_field_item = m_field_list[0];
            debris_id = m_field_item.int32_value;
            m_field_item = m_field_list[1];
            model_id = m_field_item.int32_value;
        }
    }

}
