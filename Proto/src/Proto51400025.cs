//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Response Custom Activity
    public class Proto51400025: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created through the factory at construction, so reset() can clear it in place.
        /// </summary>
        public PActTypeItem act_item = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
        /// <summary>
        /// An owned list of ProtoPairObj entries: reset() disposes and empties it, and Deserialize
        /// fills it from slot 1.
        /// </summary>
        public System.Collections.Generic.List<ProtoPairObj> event_tiems = new System.Collections.Generic.List<ProtoPairObj>();
        public Proto51400025()
        {
            // There are two slots: act_item at index 0 and event_tiems at index 1; the count is
            // set before init_fields() runs.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField l_tmp_field_1 = m_field_list[0];
            // Slot 0 holds a single object, marked with type code 8 and the name "PActTypeItem".
            l_tmp_field_1.field_type = 8;
            l_tmp_field_1.field_type_name = "PActTypeItem";
            // A non-null act_item is reset in place; a null one, left by a Deserialize whose slot
            // held no PActTypeItem, is replaced from the factory.
            if(act_item != null)
            {
                act_item.reset();
            }
            else
            {
                act_item = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
            }
            // The slot and the field now share the same PActTypeItem.
            l_tmp_field_1.object_value = act_item;
            ProtoField l_tmp_field_2 = m_field_list[1];
            // Slot 1 is a list, marked with type code 108 and the element name "ProtoPairObj".
            l_tmp_field_2.field_type = 108;
            l_tmp_field_2.field_type_name = "ProtoPairObj";
            // Entries are disposed before the list is cleared; with 2 entries, Dispose runs twice
            // and Count ends at 0.
            if(event_tiems != null)
            {
                if(event_tiems.Count > 0)
                {
                    int l_tmp_count = event_tiems.Count;
                    for(int i=0;i < l_tmp_count;i++)
                    {
                        event_tiems[i].Dispose();
                    }
                    event_tiems.Clear();
                }
            }
            // A null slot is re-linked to event_tiems; otherwise the list it holds is emptied.
            if(l_tmp_field_2.object_value == null)
            {
                l_tmp_field_2.object_value = event_tiems;
            }
            else
            {
                (l_tmp_field_2.object_value as System.Collections.IList).Clear();
            }
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400025", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both slots get references, not copies, so serialize_stream sees the current object
            // and list contents.
            m_field_list[0].object_value = act_item;
            m_field_list[1].object_value = event_tiems;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            System.Collections.IList l_list;
            l_tmp_field = m_field_list[0];
            // The act_item held before the read is disposed, then the field takes the slot's
            // object, or null if it is not a PActTypeItem.
            if(act_item != null)
            {
                act_item.Dispose();
            }
            act_item = l_tmp_field.object_value as PActTypeItem;
            // The slot is nulled so it no longer refers to act_item; the next reset() links the
            // field back in.
            l_tmp_field.object_value = null;
            l_tmp_field = m_field_list[1];
            // The read list is detached from slot 1, and its entries are appended to event_tiems,
            // which reset() emptied; non-ProtoPairObj entries become null through the as cast.
            l_list = l_tmp_field.object_value as System.Collections.IList;
            l_tmp_field.object_value = null;
            if(l_list != null)
            {
                int l_tmp_count = l_list.Count;
                for(int i=0;i < l_tmp_count;i++)
                {
                    event_tiems.Add((l_list[i] as ProtoPairObj));
                }
                // The read list is cleared without disposing, as event_tiems now holds its items.
                l_list.Clear();
            }
        }
    }
}
