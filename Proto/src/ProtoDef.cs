/*
 * Defines pooled message classes that carry values between public member fields and an indexed
 * list of ProtoField slots kept by the ProtoMessage base. Every class follows one sequence: the
 * constructor sets the slot count, calls init_fields and then reset; Serialize copies the members
 * into the slots and calls serialize_stream; Deserialize calls reset and unserialize_stream, then
 * copies the slot values back into the members. Nested messages and lists of messages are created
 * through ProtoFactory by type name. Dispose hands an instance back to recycle_instance under its
 * own class name. For each member, the slot index used in reset, Serialize and Deserialize must be
 * the same.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

/// <summary>
/// Message with a nested ProtoBaseAct in slot 0, a nested ProtoItem in slot 1, an int count in slot
/// 2 and a ProtoCommodity list in slot 3.
/// </summary>
public class Proto50105667 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto50105667 ()
    {
        // The count is assigned before init_fields runs, and reset then addresses slots 0 through
        // 3, so this value must cover every index used below.
        m_field_size = 4;

        init_fields();
        // reset runs here as well as at the start of Deserialize, so a new instance already has
        // every slot typed and its nested objects created.
        reset();
    }

    /// <summary>
    /// Returns the message to its empty state and reuses existing objects where it can: nested
    /// messages are reset in place, listed messages are disposed back to the pool, and each slot
    /// gets its type code and type name again.
    /// </summary>
    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 8;
        f.field_type_name = "ProtoBaseAct";
        // A nested member that is present is reset rather than replaced; it is requested from the
        // factory only when it is null.
        if (activity_info != null )
        {
            activity_info.reset ();
        }
        else
        {
            // The `as` cast yields null if the factory returns an object of another type, which
            // leaves activity_info null.
            activity_info = ProtoFactory.Instance().create_instance( "ProtoBaseAct" ) as ProtoBaseAct;
        }
        
        // The slot holds the same instance as the member, so anything written into activity_info
        // is what the slot carries.
        f.object_value = activity_info;
        f = m_field_list[1];
        f.field_type = 8;
        f.field_type_name = "ProtoItem";
        if (reward != null )
        {
            reward.reset ();
        }
        else
        {
            reward = ProtoFactory.Instance().create_instance( "ProtoItem" ) as ProtoItem;
        }
        
        f.object_value = reward;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        
        reward_times = 0;
        f = m_field_list[3];
        f.field_type = 108;
        f.field_type_name="ProtoCommodity";
        // Each listed ProtoCommodity is disposed before the list is emptied, so its entries go
        // back to the factory pool instead of simply being dropped; a null or empty list skips the
        // loop.
        if(commodity!=null&&commodity.Count>0)
        {
            for (int i=0;i<commodity.Count;++i)
            {
                commodity[i].Dispose();
            }
            commodity.Clear();
        }
        
        // The slot is pointed at the member list only when it is empty; a slot that still holds a
        // list has that list cleared instead.
        if(f.object_value==null)
        {
            f.object_value = commodity;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

    }

    public void Dispose()
    {
        // Hands this instance to ProtoFactory under its class name, which also serves as the pool
        // key; this method neither resets fields nor disposes nested objects itself.
        ProtoFactory.Instance().recycle_instance<Proto50105667>( "Proto50105667",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // The members are public and may be edited directly, so each one is copied into its slot
        // just before serialize_stream reads the slots.
        m_field_list[0].object_value = activity_info ;
        m_field_list[1].object_value = reward ;
        m_field_list[2].int32_value = reward_times;
        m_field_list[3].object_value = commodity ;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // reset runs first, so any slot that unserialize_stream leaves unfilled keeps the empty
        // value reset gave it instead of data from an earlier message.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        System.Collections.IList l = null;
        f = m_field_list[0];
        
        // The current nested instance is disposed to the pool before the member takes whatever
        // object the slot now holds; the slot is then nulled, so it no longer refers to that
        // object.
        if (activity_info != null)
        {
            activity_info.Dispose();
        }
        activity_info = f.object_value as ProtoBaseAct;
        f.object_value = null;
        f = m_field_list[1];
        
        if (reward != null)
        {
            reward.Dispose();
        }
        reward = f.object_value as ProtoItem;
        f.object_value = null;
        f = m_field_list[2];
        reward_times = f.int32_value;
        f = m_field_list[3];
        
        // The decoded list's elements are appended to commodity one at a time, and the decoded
        // list is then cleared and dropped from the slot. An element that is not a ProtoCommodity
        // is added as null by the `as` cast. With three decoded entries, commodity ends up with
        // exactly three, because reset emptied it first.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                commodity.Add(  l[i] as ProtoCommodity);
            }
            l.Clear();
        }
        

    }


    //inner fields
    
    public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance( "ProtoBaseAct" ) as ProtoBaseAct;
    /// <summary>
    /// Like activity_info, this is created from the factory when the object is built; reset resets
    /// it in place and Deserialize swaps in the decoded instance.
    /// </summary>
    public ProtoItem reward = ProtoFactory.Instance().create_instance( "ProtoItem" ) as ProtoItem;
    public int reward_times;
    /// <summary>
    /// Entries are owned by this message: reset disposes each one, and Deserialize fills the list
    /// with the decoded ProtoCommodity objects.
    /// </summary>
    public List<ProtoCommodity> commodity = new List<ProtoCommodity>() ;
}

/// <summary>
/// Two int32 slots, buy_type in slot 0 and buy_index in slot 1, copied to and from the members in
/// slot order.
/// </summary>
public class Proto10105627 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto10105627 ()
    {
        m_field_size = 2;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        buy_type = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        buy_index = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10105627>( "Proto10105627",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Both members are copied into their slots because serialize_stream reads only the slots.
        m_field_list[0].int32_value = buy_type;
        m_field_list[1].int32_value = buy_index;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // reset zeroes both slots first, so a stream that leaves a slot unfilled produces 0 for
        // that member.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        buy_type = f.int32_value;
        f = m_field_list[1];
        buy_index = f.int32_value;

    }


    //inner fields
    public int buy_type;
    public int buy_index;
}

/// <summary>
/// Four int32 slots holding scene_id, x, y and z in slots 0 to 3.
/// </summary>
public class Proto10401402 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto10401402 ()
    {
        m_field_size = 4;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        scene_id = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        x = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        
        y = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        
        z = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10401402>( "Proto10401402",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // The slot order scene_id, x, y, z must match in reset, Serialize and Deserialize;
        // swapping two indices in one method would send x where y is read.
        m_field_list[0].int32_value = scene_id;
        m_field_list[1].int32_value = x;
        m_field_list[2].int32_value = y;
        m_field_list[3].int32_value = z;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Each coordinate starts at 0 from reset and is then taken from its slot after
        // unserialize_stream.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        scene_id = f.int32_value;
        f = m_field_list[1];
        x = f.int32_value;
        f = m_field_list[2];
        y = f.int32_value;
        f = m_field_list[3];
        z = f.int32_value;

    }


    //inner fields
    public int scene_id;
    public int x;
    public int y;
    public int z;
}

/// <summary>
/// A single int32 slot holding ret.
/// </summary>
public class Proto50401402 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto50401402 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        ret = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50401402>( "Proto50401402",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // ret is written into slot 0 right before serialize_stream, so its value at this moment is
        // the one sent.
        m_field_list[0].int32_value = ret;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // After reset, ret is 0 unless unserialize_stream fills slot 0.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        ret = f.int32_value;

    }


    //inner fields
    public int ret;
}

/// <summary>
/// Two int32 slots followed by one 64-bit slot; scr_role goes through int64_value in all three
/// methods.
/// </summary>
public class Proto10101424 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto10101424 ()
    {
        m_field_size = 3;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        skill_id = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        type = 0;
        f = m_field_list[2];
        // Slot 2 is set up with int64_value, unlike the two int32 slots before it, because
        // scr_role is a long.
        f.field_type = 2;
        f.int64_value = 0;
        
        scr_role = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10101424>( "Proto10101424",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = skill_id;
        m_field_list[1].int32_value = type;
        // scr_role is copied whole into int64_value, so values beyond the int range are kept.
        m_field_list[2].int64_value = scr_role;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // The members are read back in slot order after reset has cleared all three slots.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        skill_id = f.int32_value;
        f = m_field_list[1];
        type = f.int32_value;
        f = m_field_list[2];
        scr_role = f.int64_value;

    }


    //inner fields
    public int skill_id;
    public int type;
    public long scr_role;
}

/// <summary>
/// A single int32 slot holding ret, with the same layout as Proto50401402 but its own pool key.
/// </summary>
public class Proto50101424 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto50101424 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        ret = 0;

    }

    public void Dispose()
    {
        // The string key given to recycle_instance is this class's name, matching the type
        // argument.
        ProtoFactory.Instance().recycle_instance<Proto50101424>( "Proto50101424",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = ret;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // reset clears ret before the stream is read into slot 0.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        ret = f.int32_value;

    }


    //inner fields
    public int ret;
}

/// <summary>
/// Two int32 slots and a third slot that carries a plain List&lt;int&gt;.
/// </summary>
public class Proto51405221 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto51405221 ()
    {
        m_field_size = 3;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        recharge_level = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        cur_exp = 0;
        f = m_field_list[2];
        // Slot 2 carries ints directly, so no type name is set and no elements need disposing;
        // reset just clears gift_state.
        f.field_type = 101;
        
        
        // gift_state.Clear runs before the null check, so gift_state must be non-null whenever
        // reset is called.
        gift_state.Clear ();
        if(f.object_value==null)
        {
            f.object_value = gift_state;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51405221>( "Proto51405221",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = recharge_level;
        m_field_list[1].int32_value = cur_exp;
        // The slot receives the gift_state list itself, not a copy.
        m_field_list[2].object_value = gift_state ;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        recharge_level = f.int32_value;
        f = m_field_list[1];
        cur_exp = f.int32_value;
        f = m_field_list[2];
        // Unlike the message lists in the other classes, gift_state is replaced by the decoded
        // list object itself rather than filled from it. The slot is then nulled, and the next
        // reset points it back at this list.
        gift_state = f.object_value as List<int> ;
        f.object_value = null;

    }


    //inner fields
    public int recharge_level;
    public int cur_exp;
    /// <summary>
    /// Starts as an empty list so the constructor's reset can call Clear on it.
    /// </summary>
    public List<int> gift_state = new List<int>() ;
}

/// <summary>
/// A single int32 slot holding index.
/// </summary>
public class Proto11405222 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11405222 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        index = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11405222>( "Proto11405222",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = index;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // index is 0 after reset and takes the value of slot 0 once the stream is read.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        index = f.int32_value;

    }


    //inner fields
    public int index;
}

/// <summary>
/// An int32 request_type in slot 0 and a long role_id in slot 1.
/// </summary>
public class Proto10101427 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto10101427 ()
    {
        m_field_size = 2;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        request_type = 0;
        f = m_field_list[1];
        // Slot 1 uses int64_value to match the long role_id.
        f.field_type = 2;
        f.int64_value = 0;
        
        role_id = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10101427>( "Proto10101427",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = request_type;
        // role_id goes through int64_value, the member that reset initialised for this slot.
        m_field_list[1].int64_value = role_id;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        request_type = f.int32_value;
        f = m_field_list[1];
        role_id = f.int64_value;

    }


    //inner fields
    public int request_type;
    public long role_id;
}

/// <summary>
/// A single slot holding a list of ProtoAreaRole messages.
/// </summary>
public class Proto50101425 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto50101425 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 108;
        f.field_type_name="ProtoAreaRole";
        // Each ProtoAreaRole is disposed to the pool before the list is cleared; a list that is
        // already empty skips this step.
        if(role_info!=null&&role_info.Count>0)
        {
            for (int i=0;i<role_info.Count;++i)
            {
                role_info[i].Dispose();
            }
            role_info.Clear();
        }
        
        if(f.object_value==null)
        {
            f.object_value = role_info;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50101425>( "Proto50101425",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // The slot receives the member list itself, so entries added after reset are serialized.
        m_field_list[0].object_value = role_info ;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        System.Collections.IList l = null;
        f = m_field_list[0];
        
        // The decoded entries are moved into role_info and the decoded list is emptied and
        // released from the slot; an entry of another type becomes null through the `as` cast.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                role_info.Add(  l[i] as ProtoAreaRole);
            }
            l.Clear();
        }
        

    }


    //inner fields
    public List<ProtoAreaRole> role_info = new List<ProtoAreaRole>() ;
}

/// <summary>
/// A single slot holding one nested ProtoRoleInfo.
/// </summary>
public class Proto50101427 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto50101427 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 8;
        f.field_type_name = "ProtoRoleInfo";
        // An existing role is reset in place; only a null role is replaced by a new factory
        // instance.
        if (role != null )
        {
            role.reset ();
        }
        else
        {
            role = ProtoFactory.Instance().create_instance( "ProtoRoleInfo" ) as ProtoRoleInfo;
        }
        
        // The slot and the member share one instance after reset.
        f.object_value = role;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50101427>( "Proto50101427",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = role ;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        
        // The old role is disposed to the pool, then replaced by the decoded object in the slot,
        // which is nulled afterwards.
        if (role != null)
        {
            role.Dispose();
        }
        role = f.object_value as ProtoRoleInfo;
        f.object_value = null;
    }


    //inner fields
    public ProtoRoleInfo role = ProtoFactory.Instance().create_instance( "ProtoRoleInfo" ) as ProtoRoleInfo;
}

/// <summary>
/// Seven slots: a bool, two ints, a string, a ProtoEvent list and two more ints, in that order.
/// </summary>
public class Proto80105311 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto80105311 ()
    {
        m_field_size = 7;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        // open is a bool but is carried in int32_value; reset stores 0, which matches false.
        f.field_type = 10;
        f.int32_value = 0;
        
        open = false;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        icon = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        
        theme = 0;
        f = m_field_list[3];
        f.field_type = 7;
        // Both the slot and title reset to the empty string, not null.
        f.string_value = "";
        
        title = "";
        f = m_field_list[4];
        f.field_type = 108;
        f.field_type_name="ProtoEvent";
        // Every ProtoEvent entry is disposed before the list is cleared, so pooled events are
        // returned rather than dropped.
        if(world_events!=null&&world_events.Count>0)
        {
            for (int i=0;i<world_events.Count;++i)
            {
                world_events[i].Dispose();
            }
            world_events.Clear();
        }
        
        // A slot that already holds a list has that list cleared; otherwise the slot is pointed at
        // world_events.
        if(f.object_value==null)
        {
            f.object_value = world_events;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

        f = m_field_list[5];
        f.field_type = 1;
        f.int32_value = 0;
        
        world_submit = 0;
        f = m_field_list[6];
        f.field_type = 1;
        f.int32_value = 0;
        
        end_tick = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80105311>( "Proto80105311",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // The bool is encoded as 1 for true and 0 for false.
        m_field_list[0].int32_value = open? 1:0;
        m_field_list[1].int32_value = icon;
        m_field_list[2].int32_value = theme;
        // title is copied as is, so a null title reaches the slot as null.
        m_field_list[3].string_value = title;
        m_field_list[4].object_value = world_events ;
        m_field_list[5].int32_value = world_submit;
        m_field_list[6].int32_value = end_tick;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        System.Collections.IList l = null;
        f = m_field_list[0];
        // Any nonzero value reads as true: 0 gives false, while 1 or 5 both give true.
        open =f.int32_value==0?false:true;;
        f = m_field_list[1];
        icon = f.int32_value;
        f = m_field_list[2];
        theme = f.int32_value;
        f = m_field_list[3];
        title = f.string_value;
        f = m_field_list[4];
        
        // The decoded events are appended to world_events, which reset emptied, and the decoded
        // list is then cleared and released from the slot.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                world_events.Add(  l[i] as ProtoEvent);
            }
            l.Clear();
        }
        

        // The two int slots after the list are read by index, so the list handling above does not
        // affect them.
        f = m_field_list[5];
        world_submit = f.int32_value;
        f = m_field_list[6];
        end_tick = f.int32_value;

    }


    //inner fields
    public bool open;
    public int icon;
    public int theme;
    /// <summary>
    /// Starts as the empty string, the same value reset assigns.
    /// </summary>
    public string title = "";
    public List<ProtoEvent> world_events = new List<ProtoEvent>() ;
    public int world_submit;
    public int end_tick;
}

/// <summary>
/// A single int32 slot holding player_type.
/// </summary>
public class Proto10401431 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto10401431 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        player_type = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10401431>( "Proto10401431",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = player_type;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // player_type is 0 after reset unless slot 0 is filled by the stream.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        player_type = f.int32_value;

    }


    //inner fields
    public int player_type;
}

/// <summary>
/// An int32 pc_type in slot 0 and a bool player_is_win carried in slot 1's int32_value.
/// </summary>
public class Proto50401431 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto50401431 ()
    {
        m_field_size = 2;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        pc_type = 0;
        f = m_field_list[1];
        f.field_type = 10;
        f.int32_value = 0;
        
        player_is_win = false;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50401431>( "Proto50401431",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = pc_type;
        // true is written as 1 and false as 0.
        m_field_list[1].int32_value = player_is_win? 1:0;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        pc_type = f.int32_value;
        f = m_field_list[1];
        // Only 0 gives false; any other stored value gives true.
        player_is_win =f.int32_value==0?false:true;;

    }


    //inner fields
    public int pc_type;
    public bool player_is_win;
}

/// <summary>
/// A single int32 slot holding zodiac_id.
/// </summary>
public class Proto11404402 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11404402 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        zodiac_id = 0;

    }

    public void Dispose()
    {
        // The string key given to recycle_instance is this class's name, so a copied class must
        // update both the type argument and this key.
        ProtoFactory.Instance().recycle_instance<Proto11404402>( "Proto11404402",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = zodiac_id;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        zodiac_id = f.int32_value;

    }


    //inner fields
    public int zodiac_id;
}

/// <summary>
/// Same layout as Proto11404402, one int32 zodiac_id; only the class name, which is also the pool
/// key in Dispose, differs.
/// </summary>
public class Proto11404403 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11404403 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        zodiac_id = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11404403>( "Proto11404403",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = zodiac_id;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        zodiac_id = f.int32_value;

    }


    //inner fields
    public int zodiac_id;
}

/// <summary>
/// Same single zodiac_id layout as Proto11404402 and Proto11404403, pooled under its own name.
/// </summary>
public class Proto11404404 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11404404 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        zodiac_id = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11404404>( "Proto11404404",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = zodiac_id;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        zodiac_id = f.int32_value;

    }


    //inner fields
    public int zodiac_id;
}

/// <summary>
/// A single slot holding a list of ProtoDecomposeSoul messages.
/// </summary>
public class Proto11404405 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11404405 ()
    {
        m_field_size = 1;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 108;
        f.field_type_name="ProtoDecomposeSoul";
        // Each listed entry is disposed to the pool before the list is cleared.
        if(item_list!=null&&item_list.Count>0)
        {
            for (int i=0;i<item_list.Count;++i)
            {
                item_list[i].Dispose();
            }
            item_list.Clear();
        }
        
        if(f.object_value==null)
        {
            f.object_value = item_list;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11404405>( "Proto11404405",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = item_list ;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        System.Collections.IList l = null;
        f = m_field_list[0];
        
        // The decoded entries are moved into item_list; the decoded list is cleared and the slot
        // nulled, so the next reset points the slot back at item_list.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                item_list.Add(  l[i] as ProtoDecomposeSoul);
            }
            l.Clear();
        }
        

    }


    //inner fields
    public List<ProtoDecomposeSoul> item_list = new List<ProtoDecomposeSoul>() ;
}

/// <summary>
/// A ProtoZodiacSpiritInfo list in slot 0 followed by three int32 slots.
/// </summary>
public class Proto51404401 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto51404401 ()
    {
        m_field_size = 4;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 108;
        f.field_type_name="ProtoZodiacSpiritInfo";
        // The spirit info entries are disposed before clearing, the same ownership rule as the
        // other message lists.
        if(zodiac_info!=null&&zodiac_info.Count>0)
        {
            for (int i=0;i<zodiac_info.Count;++i)
            {
                zodiac_info[i].Dispose();
            }
            zodiac_info.Clear();
        }
        
        if(f.object_value==null)
        {
            f.object_value = zodiac_info;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

        // The three int slots follow the list slot, and their indices 1 to 3 must match in
        // Serialize and Deserialize.
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        zodiac_material_purple = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        
        zodiac_material_orange = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        
        zodiac_material_red = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51404401>( "Proto51404401",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = zodiac_info ;
        m_field_list[1].int32_value = zodiac_material_purple;
        m_field_list[2].int32_value = zodiac_material_orange;
        m_field_list[3].int32_value = zodiac_material_red;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        System.Collections.IList l = null;
        f = m_field_list[0];
        
        // The decoded entries are appended to zodiac_info, emptied by reset, and the decoded list
        // is then cleared and released.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                zodiac_info.Add(  l[i] as ProtoZodiacSpiritInfo);
            }
            l.Clear();
        }
        

        f = m_field_list[1];
        zodiac_material_purple = f.int32_value;
        f = m_field_list[2];
        zodiac_material_orange = f.int32_value;
        f = m_field_list[3];
        zodiac_material_red = f.int32_value;

    }


    //inner fields
    public List<ProtoZodiacSpiritInfo> zodiac_info = new List<ProtoZodiacSpiritInfo>() ;
    public int zodiac_material_purple;
    public int zodiac_material_orange;
    public int zodiac_material_red;
}

/// <summary>
/// Three int32 slots: hoard_num, draw_type and money_type.
/// </summary>
public class Proto11404502 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11404502 ()
    {
        m_field_size = 3;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        hoard_num = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        draw_type = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        
        money_type = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11404502>( "Proto11404502",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = hoard_num;
        m_field_list[1].int32_value = draw_type;
        m_field_list[2].int32_value = money_type;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // All three members are 0 after reset and are then taken from their slots in order.
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        hoard_num = f.int32_value;
        f = m_field_list[1];
        draw_type = f.int32_value;
        f = m_field_list[2];
        money_type = f.int32_value;

    }


    //inner fields
    public int hoard_num;
    public int draw_type;
    public int money_type;
}

/// <summary>
/// Two int32 slots, take_type and pack_index.
/// </summary>
public class Proto11404503 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto11404503 ()
    {
        m_field_size = 2;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        
        take_type = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        
        pack_index = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11404503>( "Proto11404503",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Both members are copied into their slots right before serialize_stream.
        m_field_list[0].int32_value = take_type;
        m_field_list[1].int32_value = pack_index;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        f = m_field_list[0];
        take_type = f.int32_value;
        f = m_field_list[1];
        pack_index = f.int32_value;

    }


    //inner fields
    public int take_type;
    public int pack_index;
}

/// <summary>
/// Two message lists, ProtoItem and ProtoHoardInfo, in slots 0 and 1, followed by three int32
/// slots.
/// </summary>
public class Proto51404501 : ProtoMessage ,IDisposable,IObjectInPool
{
    public Proto51404501 ()
    {
        m_field_size = 5;

        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField f = m_field_list[0];
        f.field_type = 108;
        // reward_record holds ProtoItem entries, so this slot's type name is ProtoItem; each entry
        // is disposed before the list is cleared.
        f.field_type_name="ProtoItem";
        if(reward_record!=null&&reward_record.Count>0)
        {
            for (int i=0;i<reward_record.Count;++i)
            {
                reward_record[i].Dispose();
            }
            reward_record.Clear();
        }
        
        if(f.object_value==null)
        {
            f.object_value = reward_record;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

        f = m_field_list[1];
        f.field_type = 108;
        // hoard_info gets the same dispose-then-clear treatment under its own type name.
        f.field_type_name="ProtoHoardInfo";
        if(hoard_info!=null&&hoard_info.Count>0)
        {
            for (int i=0;i<hoard_info.Count;++i)
            {
                hoard_info[i].Dispose();
            }
            hoard_info.Clear();
        }
        
        if(f.object_value==null)
        {
            f.object_value = hoard_info;
        }
        else
        {
            (f.object_value as System.Collections.IList).Clear();
        }
        

        // The int slots start at index 2 because the two list slots come first.
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        
        one_gold_surplus_count = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        
        ten_gold_surplus_count_ = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        
        free_draw = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51404501>( "Proto51404501",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Both lists are placed in their slots by reference, then the three counts are copied.
        m_field_list[0].object_value = reward_record ;
        m_field_list[1].object_value = hoard_info ;
        m_field_list[2].int32_value = one_gold_surplus_count;
        m_field_list[3].int32_value = ten_gold_surplus_count_;
        m_field_list[4].int32_value = free_draw;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField f = null;
        System.Collections.IList l = null;
        f = m_field_list[0];
        
        // reward_record is filled from slot 0 and the decoded list is released before the next
        // slot is handled.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                reward_record.Add(  l[i] as ProtoItem);
            }
            l.Clear();
        }
        

        f = m_field_list[1];
        
        // The same variable l is reassigned from slot 1 before use, so nothing carries over from
        // the first list.
        l = f.object_value as System.Collections.IList;
        f.object_value = null;
        if(l!=null)
        {
            for(int i=0;i<l.Count;++i)
            {
                hoard_info.Add(  l[i] as ProtoHoardInfo);
            }
            l.Clear();
        }
        

        // The three counts are read from slots 2 to 4 after both lists have been moved.
        f = m_field_list[2];
        one_gold_surplus_count = f.int32_value;
        f = m_field_list[3];
        ten_gold_surplus_count_ = f.int32_value;
        f = m_field_list[4];
        free_draw = f.int32_value;

    }


    //inner fields
    public List<ProtoItem> reward_record = new List<ProtoItem>() ;
    /// <summary>
    /// Owned entries: reset disposes each one, and Deserialize fills the list with the decoded
    /// ProtoHoardInfo objects.
    /// </summary>
    public List<ProtoHoardInfo> hoard_info = new List<ProtoHoardInfo>() ;
    public int one_gold_surplus_count;
    public int ten_gold_surplus_count_;
    public int free_draw;
}
}
