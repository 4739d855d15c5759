//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // update game switch
    public class Proto80100105: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// An owned list of ProtoPairObj entries: reset() disposes and empties it, and Deserialize
        /// refills it from slot 0.
        /// </summary>
        public System.Collections.Generic.List<ProtoPairObj> game_switch_list = new System.Collections.Generic.List<ProtoPairObj>();
        public Proto80100105()
        {
            // There is one slot, index 0, holding the list; the count is set before init_fields()
            // runs.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField l_tmp_field_1 = m_field_list[0];
            // Type code 108 with the element name "ProtoPairObj" marks slot 0 as a list.
            l_tmp_field_1.field_type = 108;
            l_tmp_field_1.field_type_name = "ProtoPairObj";
            // Entries are disposed before the list is cleared; with 4 entries, Dispose runs 4
            // times and Count ends at 0.
            if(game_switch_list != null)
            {
                if(game_switch_list.Count > 0)
                {
                    int l_tmp_count = game_switch_list.Count;
                    for(int i=0;i < l_tmp_count;i++)
                    {
                        game_switch_list[i].Dispose();
                    }
                    game_switch_list.Clear();
                }
            }
            // A null slot, as Deserialize leaves it, is pointed at game_switch_list; otherwise the
            // slot's list is emptied, which after Serialize is game_switch_list itself.
            if(l_tmp_field_1.object_value == null)
            {
                l_tmp_field_1.object_value = game_switch_list;
            }
            else
            {
                (l_tmp_field_1.object_value as System.Collections.IList).Clear();
            }
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80100105", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot gets a reference to game_switch_list, not a copy, before serialize_stream.
            m_field_list[0].object_value = game_switch_list;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() empties game_switch_list first, so it ends with only the entries read now.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            System.Collections.IList l_list;
            l_tmp_field = m_field_list[0];
            // The read list is detached from the slot so the next reset() re-links
            // game_switch_list.
            l_list = l_tmp_field.object_value as System.Collections.IList;
            l_tmp_field.object_value = null;
            if(l_list != null)
            {
                int l_tmp_count = l_list.Count;
                for(int i=0;i < l_tmp_count;i++)
                {
                    // An element that is not a ProtoPairObj is added as null through the as cast.
                    game_switch_list.Add((l_list[i] as ProtoPairObj));
                }
                // The read list is cleared without disposing, since game_switch_list now owns the
                // entries.
                l_list.Clear();
            }
        }
    }
}
