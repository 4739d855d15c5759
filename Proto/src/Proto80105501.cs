/*
 * Pooled message pairing a ProtoTeamer list in slot 0 with an int64 leader_id in slot 1 (type code
 * 2). The message owns the teamer items: reset disposes them, Serialize lends the live list, and
 * Deserialize moves the reader's items into team_member and nulls the slot.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80105501 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoTeamer> team_member = new List<ProtoTeamer>();
        public long leader_id;
        public Proto80105501()
        {
            // Two slots: 0 is the list and 1 is the 64-bit leader id.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoTeamer";
            // Each teamer is disposed before the list is emptied, so old members are released on
            // every reset.
            if(team_member != null && team_member.Count > 0)
            {
                for(int i = 0; i < team_member.Count; ++i)
                {
                    team_member[i].Dispose();
                }
                team_member.Clear();
            }
            // Rebinds a slot nulled by Deserialize to team_member; otherwise it empties the list
            // already in the slot.
            if(field.object_value == null)
            {
                field.object_value = team_member;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            leader_id = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80105501>("Proto80105501", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // team_member goes to the slot by reference; leader_id goes through int64_value to
            // match type code 2.
            m_field_list[0].object_value = team_member;
            m_field_list[1].int64_value = leader_id;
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
            // The slot is nulled right away so the next reset rebinds it to team_member instead of
            // clearing the reader list.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // Moved by reference; any element that is not a ProtoTeamer is added as null.
                    team_member.Add(field_list[i] as ProtoTeamer);
                }
                field_list.Clear();
            }
            field = m_field_list[1];
            leader_id = field.int64_value;
        }
    }
}
