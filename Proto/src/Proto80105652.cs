//协议<80105652>声明
//广播团购商品的最新数据
using System;
using System.Collections.Generic;
using System.Collections;


namespace Proto
{
    public class Proto80105652 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// The elements belong to this message and are disposed by reset before the list is
        /// cleared.
        /// </summary>
        public List<ProtoGroupPurchaseReward> reward_info = new List<ProtoGroupPurchaseReward>();

        public Proto80105652()
        {
            // One list slot. reset writes its type 108 and element name
            // "ProtoGroupPurchaseReward", so init_fields must run first.
            m_field_size = 1;
            init_fields();
            reset();
        }

        //重置协议
        public void reset()
        {
            ProtoField field_temp = null;
            field_temp = m_field_list[0];
            field_temp.field_type = 108;
            field_temp.field_type_name = "ProtoGroupPurchaseReward";
            // Each old element is returned to the pool, and then the list is emptied. References
            // kept from an earlier read are stale after this.
            if(this.reward_info != null && this.reward_info.Count > 0)
            {
                for(int i=0;i<this.reward_info.Count;i++)
                {
                    this.reward_info[i].Dispose();
                }
                this.reward_info.Clear();
            }
            // If the last Deserialize left the slot null, it is pointed back at reward_info; if it
            // still holds a list, that list is emptied.
            if(field_temp.object_value == null)
            {
                field_temp.object_value = this.reward_info;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
        }

        //释放协议
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80105652>("Proto80105652", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot receives the live list, not a copy, so the elements currently in
            // reward_info are the ones written.
            m_field_list[0].object_value = this.reward_info;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first disposes the current elements and clears the slot, so only data from
            // this stream remains.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;
            IList list_temp = null;

            field_temp = m_field_list[0];
            // The list in slot 0 is detached, and its items are appended to reward_info in order.
            // A non-matching entry is added as null via as, and the temporary list is cleared at
            // the end.
            list_temp = field_temp.object_value as IList;
            field_temp.object_value = null;
            if(list_temp != null)
            {
                for(int i=0;i<list_temp.Count;i++)
                {
                    this.reward_info.Add(list_temp[i] as ProtoGroupPurchaseReward);
                }
                list_temp.Clear();
            }
        }
    }
}
