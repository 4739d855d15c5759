/*
 * Pooled five-slot message with two ProtoRoleInfoEx lists for the left and right sides (slots 0
 * and 1) and three int32 members, left_sec, total_sec and state (slots 2 to 4). The message owns
 * the list items: reset disposes them, Serialize lends the live lists, and Deserialize moves items
 * out of the reader's lists and nulls those slots. All three methods share one slot-to-member
 * order.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80405506 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoRoleInfoEx> left_role = new List<ProtoRoleInfoEx>();
        public List<ProtoRoleInfoEx> right_role = new List<ProtoRoleInfoEx>();
        public int left_sec;
        public int total_sec;
        public int state;
        public Proto80405506()
        {
            // Five slots, indexed 0 to 4 in member declaration order.
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoRoleInfoEx";
            // The left-side roles are disposed one by one before the list is cleared.
            if(left_role != null && left_role.Count > 0)
            {
                for(int i = 0; i < left_role.Count; ++i)
                {
                    left_role[i].Dispose();
                }
                left_role.Clear();
            }
            // After Deserialize has nulled the slot it is rebound here to left_role; otherwise the
            // list currently in the slot is emptied.
            if(field.object_value == null)
            {
                field.object_value = left_role;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoRoleInfoEx";
            // Same disposal and rebinding for right_role in slot 1.
            if(right_role != null && right_role.Count > 0)
            {
                for(int i = 0; i < right_role.Count; ++i)
                {
                    right_role[i].Dispose();
                }
                right_role.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = right_role;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            // Slots 2 to 4 are int32 scalars (type code 1), zeroed along with their members.
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            left_sec = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            total_sec = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            state = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80405506>("Proto80405506", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // Lists go in by reference and scalars by value, in the same index order Deserialize
            // reads back.
            m_field_list[0].object_value = left_role;
            m_field_list[1].object_value = right_role;
            m_field_list[2].int32_value = left_sec;
            m_field_list[3].int32_value = total_sec;
            m_field_list[4].int32_value = state;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // reset first, so both lists are empty and all three counters are 0 before reading.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as System.Collections.IList;
            // The slot is nulled right after the list is taken, so the next reset rebinds it to
            // left_role.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // Moved by reference; an element that is not a ProtoRoleInfoEx is added as
                    // null.
                    left_role.Add(field_list[i] as ProtoRoleInfoEx);
                }
                field_list.Clear();
            }
            field = m_field_list[1];
            field_list = field.object_value as System.Collections.IList;
            // Same take, detach and move steps for the right side in slot 1.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    right_role.Add(field_list[i] as ProtoRoleInfoEx);
                }
                // Emptying the reader list drops its references to the roles now held by
                // right_role.
                field_list.Clear();
            }
            field = m_field_list[2];
            // Slots 2 to 4 map to left_sec, total_sec and state, matching the order Serialize
            // used.
            left_sec = field.int32_value;
            field = m_field_list[3];
            total_sec = field.int32_value;
            field = m_field_list[4];
            state = field.int32_value;
        }
    }
}
