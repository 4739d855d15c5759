/*
 * Holds one activity record as 66 public members and moves them to and from the ProtoMessage slot
 * table m_field_list, where each slot index names the same member in Serialize, Deserialize and
 * reset. Serialize copies the members into the slots and then calls serialize_stream. Deserialize
 * calls reset, then unserialize_stream, then pulls each slot back into its member. reset links
 * members to slots: it sets each slot's type code and name, zeroes scalars, disposes child
 * messages held in lists, and binds the list and nested-message objects into their slots. The
 * record and its nested messages are created and recycled through ProtoFactory by name, so
 * instances are reused rather than rebuilt.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Dispose does not release resources here; it hands the instance back to ProtoFactory. reset
    /// is what returns a reused instance to its defaults, and both the constructor and Deserialize
    /// run it.
    /// </summary>
    public class PActTypeItem : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Repeated message field in slot 0. reset calls Dispose on every element before clearing
        /// the list, so a reference to an element kept outside this record points to a disposed
        /// object once reset or Deserialize runs.
        /// </summary>
        public System.Collections.Generic.List<PRewardItem> reward_info = new System.Collections.Generic.List<PRewardItem>();
        public long sub_value;
        public long second_sub;
        public int update_tick;
        public int act_index;
        public int first_type;
        public int second_type;
        /// <summary>
        /// Repeated int field in slot 7. Unlike the message lists, Deserialize replaces this list
        /// object with the decoded one instead of copying values into it. A reference to the old
        /// list taken before Deserialize will not see the new values, and the field becomes null if
        /// the slot did not hold a List&lt;int&gt;.
        /// </summary>
        public List<int> open_time = new List<int>();
        public int reward_count;
        public string title = "";
        public string content = "";
        public long start_tick;
        public long stop_tick;
        /// <summary>
        /// Handled the same way as open_time: Deserialize replaces the list object. brocast_count
        /// (slot 0x16) and cost (slot 50) follow the same pattern.
        /// </summary>
        public List<int> agent = new List<int>();
        public int priority;
        /// <summary>
        /// This is the only unsigned 64-bit member. It goes through uint64_value in slot 15, while
        /// every other 64-bit member uses int64_value.
        /// </summary>
        public ulong times;
        public int icon_type;
        public int role_recharge;
        public int limit;
        public int role_consume;
        /// <summary>
        /// Single nested message in slot 20, created by name from the factory when the record is
        /// built. Deserialize disposes this instance and adopts the decoded one. reset resets it in
        /// place, or asks the factory for a new one if the field is null.
        /// </summary>
        public PActCumulativeLogin cumulative_login = ProtoFactory.Instance().create_instance("PActCumulativeLogin") as PActCumulativeLogin;
        public List<ProtoBackDropAct> back_drop_act = new List<ProtoBackDropAct>();
        public List<int> brocast_count = new List<int>();
        public int show_flag;
        public long limit_reset_tick;
        public int sort;
        public int is_single_icon;
        public int open_level_limit;
        public int cur_index;
        public long reward_start;
        public long reward_end;
        public int act_state;
        public List<ProtoThreeObj> reset_reward_time = new List<ProtoThreeObj>();
        public List<ProtoQMLHInfo> qmlh_info = new List<ProtoQMLHInfo>();
        /// <summary>
        /// Nested message in slot 0x22 (34), with the same create, reset and replace handling as
        /// cumulative_login. firework_info in slot 0x25 (37) and event_times in slot 0x2a (42)
        /// follow the same pattern.
        /// </summary>
        public PActLuckyDrawType Luck_draw_info = ProtoFactory.Instance().create_instance("PActLuckyDrawType") as PActLuckyDrawType;
        public List<ProtoPairObj> world_lvl_list = new List<ProtoPairObj>();
        public int cost_type;
        public ProtoFireworkGift firework_info = ProtoFactory.Instance().create_instance("ProtoFireworkGift") as ProtoFireworkGift;
        public int stage_num;
        public int reward_start_index;
        public List<ProtoActEvent> hide_treasure_event = new List<ProtoActEvent>();
        public List<ProtoStageRewardInfo> stage_reward_info = new List<ProtoStageRewardInfo>();
        public ProtoThreeMap event_times = ProtoFactory.Instance().create_instance("ProtoThreeMap") as ProtoThreeMap;
        public int stage_index;
        public int cancel_tick;
        public List<ProtoOnlyLovePlayerDetail> wedding_rank_detail = new List<ProtoOnlyLovePlayerDetail>();
        public int act_stop_and_send_mail;
        public int open_mail;
        public int back_mail;
        public long end_other;
        public List<int> cost = new List<int>();
        public List<PActScriptDouble> script_double = new List<PActScriptDouble>();
        public List<PActBossDropItem> boss_drop_itme = new List<PActBossDropItem>();
        public int open_server_day;
        public int show_level;
        public string mail_title = "";
        public string mail_content = "";
        public int reward_type;
        public List<ProtoCloudPurchase> back_cloud = new List<ProtoCloudPurchase>();
        public int is_everyday_reset;
        public int combine_server_day;
        /// <summary>
        /// finished_times, world_lvl_list and recharge_events all hold ProtoPairObj items but sit
        /// in separate slots (0x3d, 0x23 and 0x41), so each is encoded and decoded independently.
        /// </summary>
        public List<ProtoPairObj> finished_times = new List<ProtoPairObj>();
        public int sub_type;
        public int have_sub_icon;
        public int main_icon;
        public List<ProtoPairObj> recharge_events = new List<ProtoPairObj>();

        public PActTypeItem()
        {
            // 0x42 is 66 slots, one per member, indexed 0 through 0x41. Every index used in
            // Serialize, Deserialize and reset falls in that range.
            base.m_field_size = 0x42L;
            // init_fields runs before reset because reset reads and writes every entry of
            // m_field_list. reset then binds the lists and nested messages created by the field
            // initializers into their slots.
            this.init_fields();
            this.reset();
        }

        public void Dispose()
        {
            // The instance goes back to ProtoFactory under the key "PActTypeItem", the same kind
            // of name-keyed call the field initializers use with create_instance. This method does
            // not reset or dispose the children itself.
            ProtoFactory.Instance().recycle_instance<PActTypeItem>("PActTypeItem", this);
        }

        /// <summary>
        /// Fills every slot from its member by index, then lets the base class encode the slots.
        /// List and nested-message members are stored by reference, so the encoder sees their
        /// contents as they stand when serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // Indices mix hex and decimal but form one unbroken run from 0 to 0x41. For example,
            // 0x13 is 19, then 20 is written in decimal, then 0x15 is 21. In the same way 30, 40,
            // 50 and 60 sit between their hex neighbours.
            base.m_field_list[0].object_value = this.reward_info;
            base.m_field_list[1].int64_value = this.sub_value;
            base.m_field_list[2].int64_value = this.second_sub;
            base.m_field_list[3].int32_value = this.update_tick;
            base.m_field_list[4].int32_value = this.act_index;
            base.m_field_list[5].int32_value = this.first_type;
            base.m_field_list[6].int32_value = this.second_type;
            base.m_field_list[7].object_value = this.open_time;
            base.m_field_list[8].int32_value = this.reward_count;
            base.m_field_list[9].string_value = this.title;
            base.m_field_list[10].string_value = this.content;
            base.m_field_list[11].int64_value = this.start_tick;
            base.m_field_list[12].int64_value = this.stop_tick;
            base.m_field_list[13].object_value = this.agent;
            base.m_field_list[14].int32_value = this.priority;
            base.m_field_list[15].uint64_value = this.times;
            base.m_field_list[0x10].int32_value = this.icon_type;
            base.m_field_list[0x11].int32_value = this.role_recharge;
            base.m_field_list[0x12].int32_value = this.limit;
            base.m_field_list[0x13].int32_value = this.role_consume;
            base.m_field_list[20].object_value = this.cumulative_login;
            base.m_field_list[0x15].object_value = this.back_drop_act;
            base.m_field_list[0x16].object_value = this.brocast_count;
            base.m_field_list[0x17].int32_value = this.show_flag;
            base.m_field_list[0x18].int64_value = this.limit_reset_tick;
            base.m_field_list[0x19].int32_value = this.sort;
            base.m_field_list[0x1a].int32_value = this.is_single_icon;
            base.m_field_list[0x1b].int32_value = this.open_level_limit;
            base.m_field_list[0x1c].int32_value = this.cur_index;
            base.m_field_list[0x1d].int64_value = this.reward_start;
            base.m_field_list[30].int64_value = this.reward_end;
            base.m_field_list[0x1f].int32_value = this.act_state;
            base.m_field_list[0x20].object_value = this.reset_reward_time;
            base.m_field_list[0x21].object_value = this.qmlh_info;
            base.m_field_list[0x22].object_value = this.Luck_draw_info;
            base.m_field_list[0x23].object_value = this.world_lvl_list;
            base.m_field_list[0x24].int32_value = this.cost_type;
            base.m_field_list[0x25].object_value = this.firework_info;
            base.m_field_list[0x26].int32_value = this.stage_num;
            base.m_field_list[0x27].int32_value = this.reward_start_index;
            base.m_field_list[40].object_value = this.hide_treasure_event;
            base.m_field_list[0x29].object_value = this.stage_reward_info;
            base.m_field_list[0x2a].object_value = this.event_times;
            base.m_field_list[0x2b].int32_value = this.stage_index;
            base.m_field_list[0x2c].int32_value = this.cancel_tick;
            base.m_field_list[0x2d].object_value = this.wedding_rank_detail;
            base.m_field_list[0x2e].int32_value = this.act_stop_and_send_mail;
            base.m_field_list[0x2f].int32_value = this.open_mail;
            base.m_field_list[0x30].int32_value = this.back_mail;
            base.m_field_list[0x31].int64_value = this.end_other;
            base.m_field_list[50].object_value = this.cost;
            base.m_field_list[0x33].object_value = this.script_double;
            base.m_field_list[0x34].object_value = this.boss_drop_itme;
            base.m_field_list[0x35].int32_value = this.open_server_day;
            base.m_field_list[0x36].int32_value = this.show_level;
            base.m_field_list[0x37].string_value = this.mail_title;
            base.m_field_list[0x38].string_value = this.mail_content;
            base.m_field_list[0x39].int32_value = this.reward_type;
            base.m_field_list[0x3a].object_value = this.back_cloud;
            base.m_field_list[0x3b].int32_value = this.is_everyday_reset;
            base.m_field_list[60].int32_value = this.combine_server_day;
            base.m_field_list[0x3d].object_value = this.finished_times;
            base.m_field_list[0x3e].int32_value = this.sub_type;
            base.m_field_list[0x3f].int32_value = this.have_sub_icon;
            base.m_field_list[0x40].int32_value = this.main_icon;
            base.m_field_list[0x41].object_value = this.recharge_events;
            // Encoding runs only after all 66 slots are assigned. If this call ran earlier, the
            // slots would still hold whatever values they had before.
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Rebuilds the members from a stream. It clears the record first, decodes into the slots,
        /// then walks the slots in index order. Scalars and strings are copied. Message lists are
        /// emptied into the member lists. Int lists and nested messages are adopted as whole
        /// objects, and their slots are nulled.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field;
            IList list;
            // reset empties every member list and disposes their elements first, so decoded items
            // are appended to empty lists rather than mixed with the previous contents.
            this.reset();
            // unserialize_stream fills m_field_list. Every read below depends on it having already
            // run.
            this.unserialize_stream(stream);
            field = base.m_field_list[0];
            // The decoded list is detached and its slot set to null before the items are copied.
            // The null slot is what makes the next reset bind reward_info back into slot 0.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // 'as' yields null for an element of another type, so such an element would be
                    // added as a null entry rather than skipped.
                    this.reward_info.Add(list[i] as PRewardItem);
                }
                // Clearing the decoded list drops its references to the items, which are now held
                // only by reward_info.
                list.Clear();
            }
            this.sub_value = base.m_field_list[1].int64_value;
            this.second_sub = base.m_field_list[2].int64_value;
            this.update_tick = base.m_field_list[3].int32_value;
            this.act_index = base.m_field_list[4].int32_value;
            this.first_type = base.m_field_list[5].int32_value;
            this.second_type = base.m_field_list[6].int32_value;
            field = base.m_field_list[7];
            // The decoded int list becomes the member itself. Nulling the slot afterwards means
            // reset will later bind this same list object back into slot 7.
            this.open_time = field.object_value as List<int>;
            field.object_value = null;
            this.reward_count = base.m_field_list[8].int32_value;
            this.title = base.m_field_list[9].string_value;
            this.content = base.m_field_list[10].string_value;
            this.start_tick = base.m_field_list[11].int64_value;
            this.stop_tick = base.m_field_list[12].int64_value;
            field = base.m_field_list[13];
            this.agent = field.object_value as List<int>;
            field.object_value = null;
            this.priority = base.m_field_list[14].int32_value;
            this.times = base.m_field_list[15].uint64_value;
            this.icon_type = base.m_field_list[0x10].int32_value;
            this.role_recharge = base.m_field_list[0x11].int32_value;
            this.limit = base.m_field_list[0x12].int32_value;
            this.role_consume = base.m_field_list[0x13].int32_value;
            field = base.m_field_list[20];
            // The current nested instance is disposed before the decoded object replaces it. The
            // slot is then cleared, so the decoded object is held only by cumulative_login until
            // reset writes it back into slot 20.
            if (this.cumulative_login != null)
            {
                this.cumulative_login.Dispose();
            }
            this.cumulative_login = field.object_value as PActCumulativeLogin;
            field.object_value = null;
            // Each remaining message-list slot (0x15, 0x20, 0x21, 0x23, 40, 0x29, 0x2d, 0x33,
            // 0x34, 0x3a, 0x3d and 0x41) goes through the same steps as slot 0: detach, copy
            // element by element, then clear the decoded list.
            field = base.m_field_list[0x15];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    this.back_drop_act.Add(list[j] as ProtoBackDropAct);
                }
                list.Clear();
            }
            field = base.m_field_list[0x16];
            // Same adoption as open_time. If the slot held no List<int>, brocast_count becomes
            // null.
            this.brocast_count = field.object_value as List<int>;
            field.object_value = null;
            this.show_flag = base.m_field_list[0x17].int32_value;
            this.limit_reset_tick = base.m_field_list[0x18].int64_value;
            this.sort = base.m_field_list[0x19].int32_value;
            this.is_single_icon = base.m_field_list[0x1a].int32_value;
            this.open_level_limit = base.m_field_list[0x1b].int32_value;
            this.cur_index = base.m_field_list[0x1c].int32_value;
            this.reward_start = base.m_field_list[0x1d].int64_value;
            this.reward_end = base.m_field_list[30].int64_value;
            this.act_state = base.m_field_list[0x1f].int32_value;
            field = base.m_field_list[0x20];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int k = 0; k < list.Count; k++)
                {
                    this.reset_reward_time.Add(list[k] as ProtoThreeObj);
                }
                list.Clear();
            }
            field = base.m_field_list[0x21];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int m = 0; m < list.Count; m++)
                {
                    this.qmlh_info.Add(list[m] as ProtoQMLHInfo);
                }
                list.Clear();
            }
            // Luck_draw_info is replaced with the same dispose-then-adopt steps as
            // cumulative_login. firework_info and event_times below repeat them for slots 0x25 and
            // 0x2a.
            field = base.m_field_list[0x22];
            if (this.Luck_draw_info != null)
            {
                this.Luck_draw_info.Dispose();
            }
            this.Luck_draw_info = field.object_value as PActLuckyDrawType;
            field.object_value = null;
            field = base.m_field_list[0x23];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    this.world_lvl_list.Add(list[n] as ProtoPairObj);
                }
                list.Clear();
            }
            this.cost_type = base.m_field_list[0x24].int32_value;
            field = base.m_field_list[0x25];
            if (this.firework_info != null)
            {
                this.firework_info.Dispose();
            }
            this.firework_info = field.object_value as ProtoFireworkGift;
            field.object_value = null;
            this.stage_num = base.m_field_list[0x26].int32_value;
            this.reward_start_index = base.m_field_list[0x27].int32_value;
            field = base.m_field_list[40];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num6 = 0; num6 < list.Count; num6++)
                {
                    this.hide_treasure_event.Add(list[num6] as ProtoActEvent);
                }
                list.Clear();
            }
            field = base.m_field_list[0x29];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num7 = 0; num7 < list.Count; num7++)
                {
                    this.stage_reward_info.Add(list[num7] as ProtoStageRewardInfo);
                }
                list.Clear();
            }
            field = base.m_field_list[0x2a];
            if (this.event_times != null)
            {
                this.event_times.Dispose();
            }
            this.event_times = field.object_value as ProtoThreeMap;
            field.object_value = null;
            this.stage_index = base.m_field_list[0x2b].int32_value;
            this.cancel_tick = base.m_field_list[0x2c].int32_value;
            field = base.m_field_list[0x2d];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num8 = 0; num8 < list.Count; num8++)
                {
                    this.wedding_rank_detail.Add(list[num8] as ProtoOnlyLovePlayerDetail);
                }
                list.Clear();
            }
            this.act_stop_and_send_mail = base.m_field_list[0x2e].int32_value;
            this.open_mail = base.m_field_list[0x2f].int32_value;
            this.back_mail = base.m_field_list[0x30].int32_value;
            this.end_other = base.m_field_list[0x31].int64_value;
            field = base.m_field_list[50];
            // cost is adopted as a whole list, like open_time and agent, rather than filled
            // element by element.
            this.cost = field.object_value as List<int>;
            field.object_value = null;
            field = base.m_field_list[0x33];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num9 = 0; num9 < list.Count; num9++)
                {
                    this.script_double.Add(list[num9] as PActScriptDouble);
                }
                list.Clear();
            }
            field = base.m_field_list[0x34];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num10 = 0; num10 < list.Count; num10++)
                {
                    this.boss_drop_itme.Add(list[num10] as PActBossDropItem);
                }
                list.Clear();
            }
            this.open_server_day = base.m_field_list[0x35].int32_value;
            this.show_level = base.m_field_list[0x36].int32_value;
            // The mail strings are taken straight from string_value, so they hold whatever the
            // decoder stored there, not necessarily the "" that reset writes.
            this.mail_title = base.m_field_list[0x37].string_value;
            this.mail_content = base.m_field_list[0x38].string_value;
            this.reward_type = base.m_field_list[0x39].int32_value;
            field = base.m_field_list[0x3a];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num11 = 0; num11 < list.Count; num11++)
                {
                    this.back_cloud.Add(list[num11] as ProtoCloudPurchase);
                }
                list.Clear();
            }
            this.is_everyday_reset = base.m_field_list[0x3b].int32_value;
            this.combine_server_day = base.m_field_list[60].int32_value;
            field = base.m_field_list[0x3d];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num12 = 0; num12 < list.Count; num12++)
                {
                    this.finished_times.Add(list[num12] as ProtoPairObj);
                }
                list.Clear();
            }
            this.sub_type = base.m_field_list[0x3e].int32_value;
            this.have_sub_icon = base.m_field_list[0x3f].int32_value;
            this.main_icon = base.m_field_list[0x40].int32_value;
            // Slot 0x41 (65) is the last of the 66 slots, matching the size set in the
            // constructor.
            field = base.m_field_list[0x41];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int num13 = 0; num13 < list.Count; num13++)
                {
                    this.recharge_events.Add(list[num13] as ProtoPairObj);
                }
                list.Clear();
            }
        }

        /// <summary>
        /// Puts the record and its slot table back to defaults; the constructor and the start of
        /// Deserialize both call it. For each slot it sets the type code and, for message-typed
        /// slots, a type name equal to the factory key of that member's type. Scalars are zeroed in
        /// both slot and member, strings become "", message-list elements are disposed, and list
        /// and nested objects are bound into the slots.
        /// </summary>
        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "PRewardItem";
            // Each pooled element is disposed before the list is cleared, so none is dropped while
            // still live. The count check skips the loop for an empty list.
            if ((this.reward_info != null) && (this.reward_info.Count > 0))
            {
                for (int i = 0; i < this.reward_info.Count; i++)
                {
                    this.reward_info[i].Dispose();
                }
                this.reward_info.Clear();
            }
            // If Deserialize left the slot null, the member list is bound back into it. Otherwise
            // the list the slot already holds is cleared in place, so the slot never keeps items
            // from a previous message.
            if (field.object_value == null)
            {
                field.object_value = this.reward_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // Scalar slots are zeroed together with their members. This keeps a Serialize that
            // runs straight after reset from encoding leftover values.
            field = base.m_field_list[1];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.sub_value = 0L;
            field = base.m_field_list[2];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.second_sub = 0L;
            field = base.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.update_tick = 0;
            field = base.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.act_index = 0;
            field = base.m_field_list[5];
            field.field_type = 1L;
            field.int32_value = 0;
            this.first_type = 0;
            field = base.m_field_list[6];
            field.field_type = 1L;
            field.int32_value = 0;
            this.second_type = 0;
            field = base.m_field_list[7];
            field.field_type = 0x65L;
            // The int list is emptied in place rather than replaced, and a slot nulled by
            // Deserialize gets this list bound to it again.
            this.open_time.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.open_time;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[8];
            field.field_type = 1L;
            field.int32_value = 0;
            this.reward_count = 0;
            field = base.m_field_list[9];
            // Strings reset to "" in both slot and member, matching the field initializers, so a
            // fresh record never holds null text.
            field.field_type = 7L;
            field.string_value = "";
            this.title = "";
            field = base.m_field_list[10];
            field.field_type = 7L;
            field.string_value = "";
            this.content = "";
            field = base.m_field_list[11];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.start_tick = 0L;
            field = base.m_field_list[12];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.stop_tick = 0L;
            field = base.m_field_list[13];
            field.field_type = 0x65L;
            this.agent.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.agent;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[14];
            field.field_type = 1L;
            field.int32_value = 0;
            this.priority = 0;
            field = base.m_field_list[15];
            // times is zeroed through uint64_value, the only slot in this record that uses it.
            field.field_type = 4L;
            field.uint64_value = 0L;
            this.times = 0L;
            field = base.m_field_list[0x10];
            field.field_type = 1L;
            field.int32_value = 0;
            this.icon_type = 0;
            field = base.m_field_list[0x11];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_recharge = 0;
            field = base.m_field_list[0x12];
            field.field_type = 1L;
            field.int32_value = 0;
            this.limit = 0;
            field = base.m_field_list[0x13];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_consume = 0;
            field = base.m_field_list[20];
            field.field_type = 8L;
            field.field_type_name = "PActCumulativeLogin";
            // An existing nested message is reset in place, and a new one is requested from the
            // factory only if the member is null. The slot is then always pointed at the member,
            // which undoes the null that Deserialize leaves.
            if (this.cumulative_login != null)
            {
                this.cumulative_login.reset();
            }
            else
            {
                this.cumulative_login = ProtoFactory.Instance().create_instance("PActCumulativeLogin") as PActCumulativeLogin;
            }
            field.object_value = this.cumulative_login;
            field = base.m_field_list[0x15];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoBackDropAct";
            // Same dispose-and-clear sequence as reward_info. It is repeated for every
            // message-list slot down to 0x41.
            if ((this.back_drop_act != null) && (this.back_drop_act.Count > 0))
            {
                for (int j = 0; j < this.back_drop_act.Count; j++)
                {
                    this.back_drop_act[j].Dispose();
                }
                this.back_drop_act.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.back_drop_act;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x16];
            field.field_type = 0x65L;
            this.brocast_count.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.brocast_count;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x17];
            field.field_type = 1L;
            field.int32_value = 0;
            this.show_flag = 0;
            field = base.m_field_list[0x18];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.limit_reset_tick = 0L;
            field = base.m_field_list[0x19];
            field.field_type = 1L;
            field.int32_value = 0;
            this.sort = 0;
            field = base.m_field_list[0x1a];
            field.field_type = 1L;
            field.int32_value = 0;
            this.is_single_icon = 0;
            field = base.m_field_list[0x1b];
            field.field_type = 1L;
            field.int32_value = 0;
            this.open_level_limit = 0;
            field = base.m_field_list[0x1c];
            field.field_type = 1L;
            field.int32_value = 0;
            this.cur_index = 0;
            field = base.m_field_list[0x1d];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.reward_start = 0L;
            field = base.m_field_list[30];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.reward_end = 0L;
            field = base.m_field_list[0x1f];
            field.field_type = 1L;
            field.int32_value = 0;
            this.act_state = 0;
            field = base.m_field_list[0x20];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoThreeObj";
            if ((this.reset_reward_time != null) && (this.reset_reward_time.Count > 0))
            {
                for (int k = 0; k < this.reset_reward_time.Count; k++)
                {
                    this.reset_reward_time[k].Dispose();
                }
                this.reset_reward_time.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.reset_reward_time;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x21];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoQMLHInfo";
            if ((this.qmlh_info != null) && (this.qmlh_info.Count > 0))
            {
                for (int m = 0; m < this.qmlh_info.Count; m++)
                {
                    this.qmlh_info[m].Dispose();
                }
                this.qmlh_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.qmlh_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // Luck_draw_info, firework_info and event_times are each reset in place, or re-created
            // if null, and written back into slots 0x22, 0x25 and 0x2a.
            field = base.m_field_list[0x22];
            field.field_type = 8L;
            field.field_type_name = "PActLuckyDrawType";
            if (this.Luck_draw_info != null)
            {
                this.Luck_draw_info.reset();
            }
            else
            {
                this.Luck_draw_info = ProtoFactory.Instance().create_instance("PActLuckyDrawType") as PActLuckyDrawType;
            }
            field.object_value = this.Luck_draw_info;
            field = base.m_field_list[0x23];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoPairObj";
            if ((this.world_lvl_list != null) && (this.world_lvl_list.Count > 0))
            {
                for (int n = 0; n < this.world_lvl_list.Count; n++)
                {
                    this.world_lvl_list[n].Dispose();
                }
                this.world_lvl_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.world_lvl_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x24];
            field.field_type = 1L;
            field.int32_value = 0;
            this.cost_type = 0;
            field = base.m_field_list[0x25];
            field.field_type = 8L;
            field.field_type_name = "ProtoFireworkGift";
            if (this.firework_info != null)
            {
                this.firework_info.reset();
            }
            else
            {
                this.firework_info = ProtoFactory.Instance().create_instance("ProtoFireworkGift") as ProtoFireworkGift;
            }
            field.object_value = this.firework_info;
            field = base.m_field_list[0x26];
            field.field_type = 1L;
            field.int32_value = 0;
            this.stage_num = 0;
            field = base.m_field_list[0x27];
            field.field_type = 1L;
            field.int32_value = 0;
            this.reward_start_index = 0;
            field = base.m_field_list[40];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoActEvent";
            if ((this.hide_treasure_event != null) && (this.hide_treasure_event.Count > 0))
            {
                for (int num5 = 0; num5 < this.hide_treasure_event.Count; num5++)
                {
                    this.hide_treasure_event[num5].Dispose();
                }
                this.hide_treasure_event.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.hide_treasure_event;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x29];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoStageRewardInfo";
            if ((this.stage_reward_info != null) && (this.stage_reward_info.Count > 0))
            {
                for (int num6 = 0; num6 < this.stage_reward_info.Count; num6++)
                {
                    this.stage_reward_info[num6].Dispose();
                }
                this.stage_reward_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.stage_reward_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x2a];
            field.field_type = 8L;
            field.field_type_name = "ProtoThreeMap";
            if (this.event_times != null)
            {
                this.event_times.reset();
            }
            else
            {
                this.event_times = ProtoFactory.Instance().create_instance("ProtoThreeMap") as ProtoThreeMap;
            }
            field.object_value = this.event_times;
            field = base.m_field_list[0x2b];
            field.field_type = 1L;
            field.int32_value = 0;
            this.stage_index = 0;
            field = base.m_field_list[0x2c];
            field.field_type = 1L;
            field.int32_value = 0;
            this.cancel_tick = 0;
            field = base.m_field_list[0x2d];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoOnlyLovePlayerDetail";
            if ((this.wedding_rank_detail != null) && (this.wedding_rank_detail.Count > 0))
            {
                for (int num7 = 0; num7 < this.wedding_rank_detail.Count; num7++)
                {
                    this.wedding_rank_detail[num7].Dispose();
                }
                this.wedding_rank_detail.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.wedding_rank_detail;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x2e];
            field.field_type = 1L;
            field.int32_value = 0;
            this.act_stop_and_send_mail = 0;
            field = base.m_field_list[0x2f];
            field.field_type = 1L;
            field.int32_value = 0;
            this.open_mail = 0;
            field = base.m_field_list[0x30];
            field.field_type = 1L;
            field.int32_value = 0;
            this.back_mail = 0;
            field = base.m_field_list[0x31];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.end_other = 0L;
            field = base.m_field_list[50];
            field.field_type = 0x65L;
            this.cost.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.cost;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x33];
            field.field_type = 0x6cL;
            field.field_type_name = "PActScriptDouble";
            if ((this.script_double != null) && (this.script_double.Count > 0))
            {
                for (int num8 = 0; num8 < this.script_double.Count; num8++)
                {
                    this.script_double[num8].Dispose();
                }
                this.script_double.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.script_double;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x34];
            field.field_type = 0x6cL;
            field.field_type_name = "PActBossDropItem";
            if ((this.boss_drop_itme != null) && (this.boss_drop_itme.Count > 0))
            {
                for (int num9 = 0; num9 < this.boss_drop_itme.Count; num9++)
                {
                    this.boss_drop_itme[num9].Dispose();
                }
                this.boss_drop_itme.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.boss_drop_itme;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x35];
            field.field_type = 1L;
            field.int32_value = 0;
            this.open_server_day = 0;
            field = base.m_field_list[0x36];
            field.field_type = 1L;
            field.int32_value = 0;
            this.show_level = 0;
            field = base.m_field_list[0x37];
            field.field_type = 7L;
            field.string_value = "";
            this.mail_title = "";
            field = base.m_field_list[0x38];
            field.field_type = 7L;
            field.string_value = "";
            this.mail_content = "";
            field = base.m_field_list[0x39];
            field.field_type = 1L;
            field.int32_value = 0;
            this.reward_type = 0;
            field = base.m_field_list[0x3a];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoCloudPurchase";
            if ((this.back_cloud != null) && (this.back_cloud.Count > 0))
            {
                for (int num10 = 0; num10 < this.back_cloud.Count; num10++)
                {
                    this.back_cloud[num10].Dispose();
                }
                this.back_cloud.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.back_cloud;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x3b];
            field.field_type = 1L;
            field.int32_value = 0;
            this.is_everyday_reset = 0;
            field = base.m_field_list[60];
            field.field_type = 1L;
            field.int32_value = 0;
            this.combine_server_day = 0;
            field = base.m_field_list[0x3d];
            field.field_type = 0x6cL;
            // Slots 0x23, 0x3d and 0x41 all carry the type name "ProtoPairObj", because their
            // lists hold the same item type.
            field.field_type_name = "ProtoPairObj";
            if ((this.finished_times != null) && (this.finished_times.Count > 0))
            {
                for (int num11 = 0; num11 < this.finished_times.Count; num11++)
                {
                    this.finished_times[num11].Dispose();
                }
                this.finished_times.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.finished_times;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = base.m_field_list[0x3e];
            field.field_type = 1L;
            field.int32_value = 0;
            this.sub_type = 0;
            field = base.m_field_list[0x3f];
            field.field_type = 1L;
            field.int32_value = 0;
            this.have_sub_icon = 0;
            field = base.m_field_list[0x40];
            field.field_type = 1L;
            field.int32_value = 0;
            this.main_icon = 0;
            // Last slot, 0x41. After this step all 66 slots have a type code and every list or
            // nested member is reachable from its slot, which Serialize depends on.
            field = base.m_field_list[0x41];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoPairObj";
            if ((this.recharge_events != null) && (this.recharge_events.Count > 0))
            {
                for (int num12 = 0; num12 < this.recharge_events.Count; num12++)
                {
                    this.recharge_events[num12].Dispose();
                }
                this.recharge_events.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.recharge_events;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }
    }
}
