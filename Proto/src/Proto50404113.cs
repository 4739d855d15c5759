//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Response Wheel Record
    public class Proto50404113: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// An owned list of ProtoPairObj records: reset() disposes and empties it, and Deserialize
        /// refills it from the single slot.
        /// </summary>
        public System.Collections.Generic.List<ProtoPairObj> wheel_record = new System.Collections.Generic.List<ProtoPairObj>();
        public Proto50404113()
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
            // Entries are disposed before the list is cleared; with 3 records, Dispose runs 3
            // times and Count ends at 0.
            if(wheel_record != null)
            {
                if(wheel_record.Count > 0)
                {
                    int l_tmp_count = wheel_record.Count;
                    for(int i=0;i < l_tmp_count;i++)
                    {
                        wheel_record[i].Dispose();
                    }
                    wheel_record.Clear();
                }
            }
            // A null slot, as left by Deserialize, is pointed at wheel_record; otherwise the list
            // in the slot is emptied, which after Serialize is wheel_record itself.
            if(l_tmp_field_1.object_value == null)
            {
                l_tmp_field_1.object_value = wheel_record;
            }
            else
            {
                (l_tmp_field_1.object_value as System.Collections.IList).Clear();
            }
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50404113", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot gets a reference to wheel_record, not a copy, before serialize_stream.
            m_field_list[0].object_value = wheel_record;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() empties wheel_record first, so the copy below holds only the records read
            // now.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            System.Collections.IList l_list;
            l_tmp_field = m_field_list[0];
            // The read list is detached from the slot so the next reset() re-links wheel_record.
            l_list = l_tmp_field.object_value as System.Collections.IList;
            l_tmp_field.object_value = null;
            if(l_list != null)
            {
                int l_tmp_count = l_list.Count;
                for(int i=0;i < l_tmp_count;i++)
                {
                    // An element that is not a ProtoPairObj is added as null through the as cast.
                    wheel_record.Add((l_list[i] as ProtoPairObj));
                }
                // The read list is cleared without disposing, since its items now belong to
                // wheel_record.
                l_list.Clear();
            }
        }
    }
}
