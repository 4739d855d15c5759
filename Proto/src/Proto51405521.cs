/*
 * Pooled message holding a ranked list of ProtoCombatTeamInfo in slot 0 and one nested
 * ProtoCombatTeamInfo for the caller's own team in slot 1. reset disposes the ranked teams and
 * resets or recreates the nested team, Serialize lends both live objects to the slots, and
 * Deserialize takes over what the reader placed in each slot and then nulls that slot.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51405521 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoCombatTeamInfo> combat_team_rank = new List<ProtoCombatTeamInfo>();
        /// <summary>
        /// Created from the factory by the field initializer, which runs before the constructor, so
        /// the first reset only resets it.
        /// </summary>
        public ProtoCombatTeamInfo self_combat_team = ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo") as ProtoCombatTeamInfo;
        public Proto51405521()
        {
            // Slot 0 is the list and slot 1 is the single team; reset, Serialize and Deserialize
            // share this order.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoCombatTeamInfo";
            // The ranked teams belong to this message: each is disposed before the list is
            // emptied.
            if(combat_team_rank != null && combat_team_rank.Count > 0)
            {
                for(int i = 0; i < combat_team_rank.Count; ++i)
                {
                    combat_team_rank[i].Dispose();
                }
                combat_team_rank.Clear();
            }
            // After Deserialize has nulled slot 0 it is rebound here to combat_team_rank;
            // otherwise the list already in the slot is emptied.
            if(field.object_value == null)
            {
                field.object_value = combat_team_rank;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "ProtoCombatTeamInfo";
            // If Deserialize left self_combat_team null because slot 1 held no
            // ProtoCombatTeamInfo, a fresh one is made here, so slot 1 is non-null after reset.
            if(self_combat_team != null)
            {
                self_combat_team.reset();
            }
            else
            {
                self_combat_team = ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo") as ProtoCombatTeamInfo;
            }
            field.object_value = self_combat_team;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51405521>("Proto51405521", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = combat_team_rank;
            m_field_list[1].object_value = self_combat_team;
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
            // The reader list is taken and the slot nulled at once, so the next reset rebinds the
            // slot to combat_team_rank.
            field_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // Elements are moved by reference; an element that is not a
                    // ProtoCombatTeamInfo is stored as null.
                    combat_team_rank.Add(field_list[i] as ProtoCombatTeamInfo);
                }
                field_list.Clear();
            }
            field = m_field_list[1];
            // The old nested team goes back to the pool before the decoded one replaces it, and
            // the slot is then cleared so it no longer references the new owner's object.
            if(self_combat_team != null)
            {
                self_combat_team.Dispose();
            }
            self_combat_team = field.object_value as ProtoCombatTeamInfo;
            field.object_value = null;
        }
    }
}
