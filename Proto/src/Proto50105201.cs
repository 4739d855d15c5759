//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // response cloud buy item
    public class Proto50105201: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 cycle;
        public Int32 state;
        public Int32 left_sec;
        /// <summary>
        /// Created through the factory when the object is built, so the first reset() finds it
        /// non-null and calls its reset() rather than creating another.
        /// </summary>
        public ProtoItem big_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public Int32 big_reward_price;
        /// <summary>
        /// An owned list of ProtoItem entries: reset() disposes every entry and empties it, and
        /// Deserialize refills it from the list that the read leaves in slot 5.
        /// </summary>
        public System.Collections.Generic.List<ProtoItem> normal_item_list = new System.Collections.Generic.List<ProtoItem>();
        public Int32 buy_times;
        public Int32 total_buy_times;
        public Int32 nolimit_tick;
        public Int32 left_stock_amount;
        public Int32 max_stock_amount;
        public Int32 price;
        public System.String act_content = "";
        public Int32 cycle_state;
        public Int32 ten_price;
        public Int32 total_cycle;
        public Int32 vip_lvl;
        public Int32 career;
        public System.String server_flag = "";
        public Proto50105201()
        {
            // There are nineteen slots, indexed 0 to 18 in field declaration order; a new field
            // needs this count raised and a slot handled in reset(), Serialize and Deserialize at
            // the same index.
            m_field_size = 19;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Rebuilds every slot's type code and default, clears the nested object and the list,
            // and zeroes the scalars; the constructor and Deserialize both rely on it to start
            // from a known state.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            cycle = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            state = 0;
            ProtoField l_tmp_field_3 = m_field_list[2];
            l_tmp_field_3.field_type = 1;
            l_tmp_field_3.int32_value = 0;
            left_sec = 0;
            ProtoField l_tmp_field_4 = m_field_list[3];
            // Slot 3 carries an object rather than a number, so it gets type code 8 and the type
            // name "ProtoItem" instead of an int32_value.
            l_tmp_field_4.field_type = 8;
            l_tmp_field_4.field_type_name = "ProtoItem";
            // An existing big_reward is cleared in place with its own reset(). A new one is taken
            // from the factory only when the field is null, which happens after a Deserialize
            // whose slot held no ProtoItem.
            if(big_reward != null)
            {
                big_reward.reset();
            }
            else
            {
                big_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            // The slot and the field now refer to the same ProtoItem that was just reset.
            l_tmp_field_4.object_value = big_reward;
            ProtoField l_tmp_field_5 = m_field_list[4];
            l_tmp_field_5.field_type = 1;
            l_tmp_field_5.int32_value = 0;
            big_reward_price = 0;
            ProtoField l_tmp_field_6 = m_field_list[5];
            // Slot 5 carries a list, marked with type code 108 and the element type name
            // "ProtoItem".
            l_tmp_field_6.field_type = 108;
            l_tmp_field_6.field_type_name = "ProtoItem";
            // Every entry is disposed before the list is cleared, so each one is released rather
            // than just dropped; with 3 entries, Dispose runs 3 times and Count ends at 0.
            if(normal_item_list != null)
            {
                if(normal_item_list.Count > 0)
                {
                    int l_tmp_count = normal_item_list.Count;
                    for(int i=0;i < l_tmp_count;i++)
                    {
                        normal_item_list[i].Dispose();
                    }
                    normal_item_list.Clear();
                }
            }
            // A null slot, as Deserialize leaves it, is pointed back at normal_item_list;
            // otherwise whatever list the slot holds is emptied. After Serialize that list is
            // normal_item_list itself, so it is already empty at this point.
            if(l_tmp_field_6.object_value == null)
            {
                l_tmp_field_6.object_value = normal_item_list;
            }
            else
            {
                (l_tmp_field_6.object_value as System.Collections.IList).Clear();
            }
            ProtoField l_tmp_field_7 = m_field_list[6];
            l_tmp_field_7.field_type = 1;
            l_tmp_field_7.int32_value = 0;
            buy_times = 0;
            ProtoField l_tmp_field_8 = m_field_list[7];
            l_tmp_field_8.field_type = 1;
            l_tmp_field_8.int32_value = 0;
            total_buy_times = 0;
            ProtoField l_tmp_field_9 = m_field_list[8];
            l_tmp_field_9.field_type = 1;
            l_tmp_field_9.int32_value = 0;
            nolimit_tick = 0;
            ProtoField l_tmp_field_10 = m_field_list[9];
            l_tmp_field_10.field_type = 1;
            l_tmp_field_10.int32_value = 0;
            left_stock_amount = 0;
            ProtoField l_tmp_field_11 = m_field_list[10];
            l_tmp_field_11.field_type = 1;
            l_tmp_field_11.int32_value = 0;
            max_stock_amount = 0;
            ProtoField l_tmp_field_12 = m_field_list[11];
            l_tmp_field_12.field_type = 1;
            l_tmp_field_12.int32_value = 0;
            price = 0;
            ProtoField l_tmp_field_13 = m_field_list[12];
            // act_content and server_flag are the two string slots, each with type code 7 and an
            // empty default.
            l_tmp_field_13.field_type = 7;
            l_tmp_field_13.string_value = "";
            act_content = "";
            ProtoField l_tmp_field_14 = m_field_list[13];
            l_tmp_field_14.field_type = 1;
            l_tmp_field_14.int32_value = 0;
            cycle_state = 0;
            ProtoField l_tmp_field_15 = m_field_list[14];
            l_tmp_field_15.field_type = 1;
            l_tmp_field_15.int32_value = 0;
            ten_price = 0;
            ProtoField l_tmp_field_16 = m_field_list[15];
            l_tmp_field_16.field_type = 1;
            l_tmp_field_16.int32_value = 0;
            total_cycle = 0;
            ProtoField l_tmp_field_17 = m_field_list[16];
            l_tmp_field_17.field_type = 1;
            l_tmp_field_17.int32_value = 0;
            vip_lvl = 0;
            ProtoField l_tmp_field_18 = m_field_list[17];
            l_tmp_field_18.field_type = 1;
            l_tmp_field_18.int32_value = 0;
            career = 0;
            ProtoField l_tmp_field_19 = m_field_list[18];
            l_tmp_field_19.field_type = 7;
            l_tmp_field_19.string_value = "";
            server_flag = "";
        }
        // IDispose
        public void Dispose()
        {
            // Hands this instance to the factory's recycle_instance under its class name; Dispose
            // itself does not touch big_reward or the list entries.
            ProtoFactory.Instance().recycle_instance("Proto50105201", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // All nineteen slots are refreshed from the fields so that serialize_stream, which
            // works from m_field_list, sees the current values.
            m_field_list[0].int32_value = cycle;
            m_field_list[1].int32_value = state;
            m_field_list[2].int32_value = left_sec;
            // Slots 3 and 5 receive references to big_reward and normal_item_list, not copies, so
            // changes made to them before serialize_stream are what gets written.
            m_field_list[3].object_value = big_reward;
            m_field_list[4].int32_value = big_reward_price;
            m_field_list[5].object_value = normal_item_list;
            m_field_list[6].int32_value = buy_times;
            m_field_list[7].int32_value = total_buy_times;
            m_field_list[8].int32_value = nolimit_tick;
            m_field_list[9].int32_value = left_stock_amount;
            m_field_list[10].int32_value = max_stock_amount;
            m_field_list[11].int32_value = price;
            m_field_list[12].string_value = act_content;
            m_field_list[13].int32_value = cycle_state;
            m_field_list[14].int32_value = ten_price;
            m_field_list[15].int32_value = total_cycle;
            m_field_list[16].int32_value = vip_lvl;
            m_field_list[17].int32_value = career;
            m_field_list[18].string_value = server_flag;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() first disposes the old list entries, resets big_reward in place and zeroes
            // every scalar, so the copy-back below starts from a clean instance.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            System.Collections.IList l_list;
            l_tmp_field = m_field_list[0];
            cycle = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            state = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[2];
            left_sec = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[3];
            // The current big_reward is disposed before the field takes over the slot's object; if
            // the slot holds no ProtoItem, the as cast leaves big_reward null and the next reset()
            // creates a new one.
            if(big_reward != null)
            {
                big_reward.Dispose();
            }
            big_reward = l_tmp_field.object_value as ProtoItem;
            // Nulling the slot detaches it from big_reward; the next reset() links the field back
            // into slot 3.
            l_tmp_field.object_value = null;
            l_tmp_field = m_field_list[4];
            big_reward_price = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[5];
            // The list that the read placed in slot 5 is taken and the slot is nulled, so the next
            // reset() finds it null and links normal_item_list there again.
            l_list = l_tmp_field.object_value as System.Collections.IList;
            l_tmp_field.object_value = null;
            if(l_list != null)
            {
                int l_tmp_count = l_list.Count;
                // Entries are moved one by one into normal_item_list, which reset() just emptied;
                // an entry that is not a ProtoItem is added as null through the as cast. For a
                // read list of 4 items, normal_item_list ends holding those same 4 references.
                for(int i=0;i < l_tmp_count;i++)
                {
                    normal_item_list.Add((l_list[i] as ProtoItem));
                }
                // Clearing the read list drops its references without disposing the items, which
                // now belong to normal_item_list.
                l_list.Clear();
            }
            l_tmp_field = m_field_list[6];
            buy_times = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[7];
            total_buy_times = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[8];
            nolimit_tick = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[9];
            left_stock_amount = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[10];
            max_stock_amount = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[11];
            price = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[12];
            act_content = l_tmp_field.string_value;
            l_tmp_field = m_field_list[13];
            cycle_state = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[14];
            ten_price = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[15];
            total_cycle = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[16];
            vip_lvl = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[17];
            career = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[18];
            server_flag = l_tmp_field.string_value;
        }
    }
}
