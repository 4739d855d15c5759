//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // response Big Reward Record
    public class Proto50105203: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// An owned list of ProtoBigRewardRec entries: reset() disposes and empties it, and
        /// Deserialize fills it from slot 0.
        /// </summary>
        public System.Collections.Generic.List<ProtoBigRewardRec> reward_list = new System.Collections.Generic.List<ProtoBigRewardRec>();
        public Int32 is_travel;
        public Proto50105203()
        {
            // There are two slots: the list at index 0 and is_travel at index 1; the count is set
            // before init_fields() runs.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField l_tmp_field_1 = m_field_list[0];
            // Slot 0 is marked as a list of "ProtoBigRewardRec" with type code 108.
            l_tmp_field_1.field_type = 108;
            l_tmp_field_1.field_type_name = "ProtoBigRewardRec";
            // Each entry's Dispose is called before Clear; with 5 entries, 5 Dispose calls run and
            // Count drops to 0.
            if(reward_list != null)
            {
                if(reward_list.Count > 0)
                {
                    int l_tmp_count = reward_list.Count;
                    for(int i=0;i < l_tmp_count;i++)
                    {
                        reward_list[i].Dispose();
                    }
                    reward_list.Clear();
                }
            }
            // After Deserialize the slot is null and gets reward_list back; after Serialize the
            // slot already holds reward_list, now empty, so the Clear changes nothing.
            if(l_tmp_field_1.object_value == null)
            {
                l_tmp_field_1.object_value = reward_list;
            }
            else
            {
                (l_tmp_field_1.object_value as System.Collections.IList).Clear();
            }
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            is_travel = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50105203", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot receives a reference to reward_list, not a copy, before serialize_stream
            // reads it.
            m_field_list[0].object_value = reward_list;
            m_field_list[1].int32_value = is_travel;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() first disposes and empties reward_list, so only the records read now end up
            // in it.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            System.Collections.IList l_list;
            l_tmp_field = m_field_list[0];
            // The read list is taken from the slot and the slot is nulled, so the next reset()
            // re-links reward_list.
            l_list = l_tmp_field.object_value as System.Collections.IList;
            l_tmp_field.object_value = null;
            if(l_list != null)
            {
                int l_tmp_count = l_list.Count;
                for(int i=0;i < l_tmp_count;i++)
                {
                    // An element that is not a ProtoBigRewardRec is added as null through the as
                    // cast.
                    reward_list.Add((l_list[i] as ProtoBigRewardRec));
                }
                // Clearing the read list drops its references without disposing them, since
                // reward_list now owns the records.
                l_list.Clear();
            }
            l_tmp_field = m_field_list[1];
            is_travel = l_tmp_field.int32_value;
        }
    }
}
