/*
 * Carries a list of ProtoFuncTrailerInfo objects in one slot of a pooled message. reset disposes
 * every old element back to the factory pool and rebinds or empties the slot. Serialize points the
 * slot at func_list. Deserialize moves the decoded elements into func_list and empties the slot.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class Proto51404701 : ProtoMessage, IDisposable, IObjectInPool // : 返回功能预告信息
    {
        public List<ProtoFuncTrailerInfo> func_list = new List<ProtoFuncTrailerInfo>();

        public Proto51404701() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoFuncTrailerInfo";
            // Old elements are disposed one by one before the clear. For example, 4 entries means
            // 4 objects returned to the pool and an empty list afterwards.
            if (func_list != null && func_list.Count > 0)
            {
                for (int i = 0; i < func_list.Count; ++i)
                {
                    func_list[i].Dispose();
                }
                func_list.Clear();
            }
            // Binds the slot to func_list if it is empty; otherwise the list already in the slot
            // is cleared in place.
            if (field.object_value == null)
            {
                field.object_value = func_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51404701", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = func_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // The slot is detached before its entries are copied, so the next reset binds it to
            // func_list again.
            field_list = field.object_value as IList;
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; ++i)
                {
                    // Entries are appended through an as cast, so one of another type becomes
                    // null. The slot's list is cleared once the copy is done.
                    func_list.Add(field_list[i] as ProtoFuncTrailerInfo);
                }
                field_list.Clear();
            }
        }
    }
}
