/*
 * Holds a list of ProtoItem and three ints as four fields. reset disposes the listed items and
 * zeroes the ints, and Serialize copies the members into m_field_list and writes. Deserialize
 * resets, reads, and moves the decoded items into item_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

// VIP等级礼包
    public class ProtoVipGift : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot order differs from declaration order: item_list is slot 0, vip_type 1, isHasGift 2
        /// and reward_id 3. All three methods use these indexes.
        /// </summary>
        public int vip_type;
        public int isHasGift;

        public List<ProtoItem> item_list = new List<ProtoItem>();
        public int reward_id;

        public ProtoVipGift()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField tmp = m_field_list[0];
            tmp.field_type = 108;
            tmp.field_type_name = "ProtoItem";
            // Items are disposed before the list is cleared. The slot is then tied to item_list if
            // it is empty, or its own list is emptied.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (tmp.object_value == null)
            {
                tmp.object_value = item_list;
            }
            else
            {
                ((IList) tmp.object_value).Clear();
            }

            tmp = m_field_list[1];
            tmp.field_type = 1;
            tmp.int32_value = 0;
            vip_type = 0;

            tmp = m_field_list[2];
            tmp.field_type = 1;
            tmp.int32_value = 0;
            isHasGift = 0;

            tmp = m_field_list[3];
            tmp.field_type = 1;
            tmp.int32_value = 0;
            reward_id = 0;
        } 
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoVipGift>("ProtoVipGift", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = item_list;
            m_field_list[1].int32_value = vip_type;
            m_field_list[2].int32_value = isHasGift;
            m_field_list[3].int32_value = reward_id;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp = null;
            IList list = null;

            tmp = m_field_list[0];
            // Decoded items are appended to item_list, which reset has emptied. The slot list is
            // then cleared and the slot nulled so the next reset ties it up again. Example: three
            // items in the slot give item_list.Count == 3.
            list = (IList) tmp.object_value;
            tmp.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    item_list.Add((ProtoItem) list[i]);
                }
                list.Clear();
            }
            tmp = m_field_list[1];
            vip_type = tmp.int32_value;

            tmp = m_field_list[2];
            isHasGift = tmp.int32_value;

            tmp = m_field_list[3];
            reward_id = tmp.int32_value;
        }
    }
}
