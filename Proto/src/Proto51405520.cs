/*
 * Pooled sixteen-slot message holding two nested ProtoCombatTeamInfo objects, four lists (two of
 * ProtoPairObj, two of ProtoCombatRoleInfo) and ten numeric members, one of them int64. Every
 * member has a fixed slot in m_field_list, and reset, Serialize and Deserialize all use the same
 * index-to-member map, so a slot moved in one method must move in all three. Nested objects and
 * list items are pooled: reset reuses or disposes them, Serialize lends the live objects to the
 * slots, and Deserialize takes what the reader left in the slots and then nulls those slots.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51405520 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both team objects already exist
        /// from the factory when the constructor's reset calls their reset.
        /// </summary>
        public ProtoCombatTeamInfo self_combat_team = ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo") as ProtoCombatTeamInfo;
        public ProtoCombatTeamInfo match_combat_team = ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo") as ProtoCombatTeamInfo;
        public int left_fight_times;
        public int left_buy_times;
        public int left_fight_sec;
        public int is_match;
        public int win_rate;
        public int honor;
        public List<ProtoPairObj> honor_reward = new List<ProtoPairObj>();
        public List<ProtoPairObj> fight_season_reward = new List<ProtoPairObj>();
        public int total_battle_times;
        public long season_end_tick;
        public List<ProtoCombatRoleInfo> self_team_member = new List<ProtoCombatRoleInfo>();
        public List<ProtoCombatRoleInfo> match_team_member = new List<ProtoCombatRoleInfo>();
        public int season;
        public int cur_fight;
        public Proto51405520()
        {
            // 16 is the highest slot index used (15) plus one; adding a member means raising this
            // and giving the member the next index in all three methods.
            m_field_size = 16;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoCombatTeamInfo";
            // A team left null by Deserialize (when slot 0 held no ProtoCombatTeamInfo) is
            // recreated from the factory here, so after reset both teams are non-null and bound to
            // slots 0 and 1.
            if(self_combat_team != null)
            {
                self_combat_team.reset();
            }
            else
            {
                self_combat_team = ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo") as ProtoCombatTeamInfo;
            }
            // The nested team is rebound unconditionally, unlike the lists below, which are
            // rebound only when their slot is null.
            field.object_value = self_combat_team;
            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "ProtoCombatTeamInfo";
            if(match_combat_team != null)
            {
                match_combat_team.reset();
            }
            else
            {
                match_combat_team = ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo") as ProtoCombatTeamInfo;
            }
            field.object_value = match_combat_team;
            // Slots 2 through 7 are int32 scalars with type code 1; each slot and its member are
            // zeroed together.
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            left_fight_times = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            left_buy_times = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            left_fight_sec = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            is_match = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            win_rate = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            honor = 0;
            field = m_field_list[8];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            // honor_reward owns its ProtoPairObj items: each is disposed, then the list is
            // emptied.
            if(honor_reward != null && honor_reward.Count > 0)
            {
                for(int i = 0; i < honor_reward.Count; ++i)
                {
                    honor_reward[i].Dispose();
                }
                honor_reward.Clear();
            }
            // A slot nulled by Deserialize is rebound to honor_reward; a non-null slot has its
            // list emptied, which is honor_reward itself after Serialize.
            if(field.object_value == null)
            {
                field.object_value = honor_reward;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[9];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            // Same dispose, clear and rebind steps as slot 8, for the season reward list in slot
            // 9.
            if(fight_season_reward != null && fight_season_reward.Count > 0)
            {
                for(int i = 0; i < fight_season_reward.Count; ++i)
                {
                    fight_season_reward[i].Dispose();
                }
                fight_season_reward.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = fight_season_reward;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            total_battle_times = 0;
            // Slot 11 is the only int64 scalar here (type code 2), so it is zeroed through
            // int64_value.
            field = m_field_list[11];
            field.field_type = 2;
            field.int64_value = 0;
            season_end_tick = 0;
            field = m_field_list[12];
            field.field_type = 108;
            field.field_type_name = "ProtoCombatRoleInfo";
            // Slots 12 and 13 hold the two role lists and follow the same ownership steps as the
            // reward lists.
            if(self_team_member != null && self_team_member.Count > 0)
            {
                for(int i = 0; i < self_team_member.Count; ++i)
                {
                    self_team_member[i].Dispose();
                }
                self_team_member.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = self_team_member;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[13];
            field.field_type = 108;
            field.field_type_name = "ProtoCombatRoleInfo";
            if(match_team_member != null && match_team_member.Count > 0)
            {
                for(int i = 0; i < match_team_member.Count; ++i)
                {
                    match_team_member[i].Dispose();
                }
                match_team_member.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = match_team_member;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[14];
            field.field_type = 1;
            field.int32_value = 0;
            season = 0;
            field = m_field_list[15];
            field.field_type = 1;
            field.int32_value = 0;
            cur_fight = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51405520>("Proto51405520", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // Members are copied into slots in index order; the nested teams and lists go in by
            // reference, so the writer sees the live objects.
            m_field_list[0].object_value = self_combat_team;
            m_field_list[1].object_value = match_combat_team;
            m_field_list[2].int32_value = left_fight_times;
            m_field_list[3].int32_value = left_buy_times;
            m_field_list[4].int32_value = left_fight_sec;
            m_field_list[5].int32_value = is_match;
            m_field_list[6].int32_value = win_rate;
            m_field_list[7].int32_value = honor;
            m_field_list[8].object_value = honor_reward;
            m_field_list[9].object_value = fight_season_reward;
            m_field_list[10].int32_value = total_battle_times;
            m_field_list[11].int64_value = season_end_tick;
            m_field_list[12].object_value = self_team_member;
            m_field_list[13].object_value = match_team_member;
            m_field_list[14].int32_value = season;
            m_field_list[15].int32_value = cur_fight;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so scalars read back as 0 and lists start empty whatever a reused
            // instance held before.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_list = null;
            field = m_field_list[0];
            // The current team is returned to the pool before being replaced by whatever the
            // reader left in slot 0; if that is not a ProtoCombatTeamInfo, self_combat_team
            // becomes null until the next reset recreates it.
            if(self_combat_team != null)
            {
                self_combat_team.Dispose();
            }
            self_combat_team = field.object_value as ProtoCombatTeamInfo;
            // The slot drops its reference, so it no longer points at the decoded team now held by
            // self_combat_team.
            field.object_value = null;
            field = m_field_list[1];
            if(match_combat_team != null)
            {
                match_combat_team.Dispose();
            }
            // Same swap for the opponent team in slot 1.
            match_combat_team = field.object_value as ProtoCombatTeamInfo;
            field.object_value = null;
            field = m_field_list[2];
            left_fight_times = field.int32_value;
            field = m_field_list[3];
            left_buy_times = field.int32_value;
            field = m_field_list[4];
            left_fight_sec = field.int32_value;
            field = m_field_list[5];
            is_match = field.int32_value;
            field = m_field_list[6];
            win_rate = field.int32_value;
            field = m_field_list[7];
            honor = field.int32_value;
            field = m_field_list[8];
            // Each list slot is taken, nulled, copied element by element into its member, and then
            // emptied; slots 9, 12 and 13 repeat these steps.
            field_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // Example: if the reader list holds three ProtoPairObj, honor_reward (emptied
                    // by reset) ends with those three references, and the reader list ends with
                    // none.
                    honor_reward.Add(field_list[i] as ProtoPairObj);
                }
                field_list.Clear();
            }
            field = m_field_list[9];
            field_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    fight_season_reward.Add(field_list[i] as ProtoPairObj);
                }
                field_list.Clear();
            }
            field = m_field_list[10];
            total_battle_times = field.int32_value;
            field = m_field_list[11];
            // Read from int64_value to match slot 11's type code 2.
            season_end_tick = field.int64_value;
            field = m_field_list[12];
            field_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    self_team_member.Add(field_list[i] as ProtoCombatRoleInfo);
                }
                field_list.Clear();
            }
            field = m_field_list[13];
            field_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    match_team_member.Add(field_list[i] as ProtoCombatRoleInfo);
                }
                field_list.Clear();
            }
            field = m_field_list[14];
            season = field.int32_value;
            field = m_field_list[15];
            cur_fight = field.int32_value;
        }
    }
}
