/*
 * Pooled three-slot message with two ProtoCombatRoleInfo lists, left side in slot 0 and right side
 * in slot 1, plus an int32 left_sec in slot 2. The message owns the role items: reset disposes
 * both lists' items, Serialize lends both live lists to their slots, and Deserialize moves the
 * items from the lists the reader left in slots 0 and 1 and then nulls those slots.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80405504 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoCombatRoleInfo> left_team_member = new List<ProtoCombatRoleInfo>();
        public List<ProtoCombatRoleInfo> right_team_member = new List<ProtoCombatRoleInfo>();
        public int left_sec;
        public Proto80405504()
        {
            // Three slots: two lists and one int32, in the order reset and the other methods use.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoCombatRoleInfo";
            // Each left-side role is disposed before the list is emptied.
            if(left_team_member != null && left_team_member.Count > 0)
            {
                for(int i = 0; i < left_team_member.Count; ++i)
                {
                    left_team_member[i].Dispose();
                }
                left_team_member.Clear();
            }
            // A slot nulled by Deserialize is rebound to left_team_member; a non-null slot has its
            // list emptied.
            if(field.object_value == null)
            {
                field.object_value = left_team_member;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoCombatRoleInfo";
            // Same dispose, clear and rebind steps for the right side in slot 1.
            if(right_team_member != null && right_team_member.Count > 0)
            {
                for(int i = 0; i < right_team_member.Count; ++i)
                {
                    right_team_member[i].Dispose();
                }
                right_team_member.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = right_team_member;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            left_sec = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80405504>("Proto80405504", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // Both lists are lent by reference, so serialize_stream reads the live members.
            m_field_list[0].object_value = left_team_member;
            m_field_list[1].object_value = right_team_member;
            m_field_list[2].int32_value = left_sec;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // reset empties both lists and zeroes left_sec, so items from a prior use never mix
            // with the ones just read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as System.Collections.IList;
            // Nulling the slot after taking its list makes the next reset rebind the slot to
            // left_team_member.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // Example: two decoded roles in the reader list yield two references in
                    // left_team_member; an element that is not a ProtoCombatRoleInfo is added as
                    // null.
                    left_team_member.Add(field_list[i] as ProtoCombatRoleInfo);
                }
                field_list.Clear();
            }
            field = m_field_list[1];
            field_list = field.object_value as System.Collections.IList;
            // Same detach-and-move steps for the right side.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    right_team_member.Add(field_list[i] as ProtoCombatRoleInfo);
                }
                // The reader list is emptied so it no longer references the roles now held by
                // right_team_member.
                field_list.Clear();
            }
            field = m_field_list[2];
            left_sec = field.int32_value;
        }
    }
}
