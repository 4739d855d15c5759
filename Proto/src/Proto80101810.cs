/*
 * Pooled one-slot message whose only member is a list of ProtoDivineRecord, stored as list type
 * code 108 with the element type name. The message owns the records: reset disposes them,
 * Serialize lends the live list, and Deserialize moves items out of the reader's list and detaches
 * that list from the slot.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80101810 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();
        public Proto80101810()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoDivineRecord";
            // Every record is disposed before Clear, so records from a previous use return through
            // their own Dispose.
            if(record_list != null && record_list.Count > 0)
            {
                for(int i = 0; i < record_list.Count; ++i)
                {
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            // A null slot, as Deserialize leaves it, is rebound to record_list; a non-null one has
            // its current list emptied.
            if(field.object_value == null)
            {
                field.object_value = record_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80101810>("Proto80101810", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // Assigned by reference, so the writer reads the live record_list.
            m_field_list[0].object_value = record_list;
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
            // Nulling the slot right after taking the list makes the next reset rebind it to
            // record_list.
            field.object_value = null;
            if(field_list != null)
            {
                for(int i = 0; i < field_list.Count; ++i)
                {
                    // A non-ProtoDivineRecord element becomes null through the as cast; valid ones
                    // are moved by reference.
                    record_list.Add(field_list[i] as ProtoDivineRecord);
                }
                // Emptying the reader list drops its references to the records now in record_list.
                field_list.Clear();
            }
        }
    }
}
