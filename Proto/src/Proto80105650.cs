//协议<80105650>声明
//广播团购商品的最新数据
using System;
using System.Collections.Generic;
using System.Collections;


namespace Proto
{
    public class Proto80105650 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// This message owns the elements: reset disposes each one before clearing the list.
        /// </summary>
        public List<ProtoGroupPurchaseCommodity> commodity = new List<ProtoGroupPurchaseCommodity>();
        public int progress = 0;

        public Proto80105650()
        {
            // Two slots: the commodity list first, then the progress int. reset needs init_fields
            // to have created both.
            m_field_size = 2;
            init_fields();
            reset();
        }

        //重置协议
        public void reset()
        {
            ProtoField field_temp = null;
            field_temp = m_field_list[0];
            field_temp.field_type = 108;
            field_temp.field_type_name = "ProtoGroupPurchaseCommodity";
            // Old elements are pooled before the list is emptied, so element references from a
            // previous Deserialize go stale after a reset.
            if(this.commodity != null && this.commodity.Count > 0)
            {
                for(int i=0;i<this.commodity.Count;i++)
                {
                    this.commodity[i].Dispose();
                }
                this.commodity.Clear();
            }
            // A prior Deserialize leaves slot 0 null, so the slot is linked back to commodity;
            // otherwise the list it holds is cleared.
            if(field_temp.object_value == null)
            {
                field_temp.object_value = this.commodity;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
            field_temp = m_field_list[1];
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            this.progress = 0;
        }

        //释放协议
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80105650>("Proto80105650", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The list is handed to the slot by reference and progress is copied as an int before
            // the single write call.
            m_field_list[0].object_value = this.commodity;
            m_field_list[1].int32_value = this.progress;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset pools the current elements and clears both slots before the read.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;
            IList list_temp = null;

            field_temp = m_field_list[0];
            // The read list is removed from slot 0 and its items are appended in order. An entry
            // of another type becomes null through as, and the temporary list is cleared
            // afterwards.
            list_temp = field_temp.object_value as IList;
            field_temp.object_value = null;
            if(list_temp != null)
            {
                for(int i=0;i<list_temp.Count;i++)
                {
                    this.commodity.Add(list_temp[i] as ProtoGroupPurchaseCommodity);
                }
                list_temp.Clear();
            }
            // progress is copied directly from slot 1 after the list transfer.
            field_temp = m_field_list[1];
            this.progress = field_temp.int32_value;
        }
    }
}
