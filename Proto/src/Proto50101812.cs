/*
 * Pooled message pairing a list of ProtoItem rewards in slot 0 (list type code 108 with the
 * element type name) with an int32 index in slot 1. The message owns the reward items: reset
 * disposes them, Serialize lends the live list to slot 0, and Deserialize moves the items out of
 * the list the reader left in slot 0 and then detaches that list from the slot.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50101812 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoItem> rewards = new List<ProtoItem>();
        public int index;
        public Proto50101812()
        {
            // Two slots: 0 holds the rewards list and 1 holds index.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // Each reward is disposed before Clear, so the items go back through their own Dispose
            // and must not be used after reset.
            if(rewards != null && rewards.Count > 0)
            {
                for(int i = 0; i < rewards.Count; ++i)
                {
                    rewards[i].Dispose();
                }
                rewards.Clear();
            }
            // A null slot, as Deserialize leaves it, is rebound to rewards; otherwise whatever
            // list the slot holds is emptied, which is rewards itself after Serialize or an
            // earlier reset.
            if(field.object_value == null)
            {
                field.object_value = rewards;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            // Only recycles this message; the reward items are not disposed here.
            ProtoFactory.Instance().recycle_instance<Proto50101812>("Proto50101812", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // The live rewards list is assigned to the slot by reference, not copied.
            m_field_list[0].object_value = rewards;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as System.Collections.IList;
            // The slot is nulled right after the list is taken, so the next reset rebinds it to
            // rewards instead of clearing this reader list.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // Items are moved by reference; an element that is not a ProtoItem is added as
                    // null by the as cast.
                    rewards.Add(field_list[i] as ProtoItem);
                }
                // Emptying the reader list means it no longer references the items now held by
                // rewards.
                field_list.Clear();
            }
            field = m_field_list[1];
            index = field.int32_value;
        }
    }
}
