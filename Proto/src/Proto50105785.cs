//协议<50105785>声明
//成功领取团购礼包返回
using System;
using System.Collections.Generic;
using System.Collections;


namespace Proto
{
    public class Proto50105785 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Created from the factory when the object is built. reset creates it again if it is null,
        /// and Deserialize replaces it with the object read into slot 0.
        /// </summary>
        public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        /// <summary>
        /// The elements are owned by this message: reset disposes each one before emptying the
        /// list.
        /// </summary>
        public List<ProtoGroupPurchaseCommodity> commodity = new List<ProtoGroupPurchaseCommodity>();
        public List<ProtoGroupPurchaseReward> reward = new List<ProtoGroupPurchaseReward>();
        public int progress = 0;

        public Proto50105785()
        {
            // Four slots: 0 is the nested ProtoBaseAct, 1 and 2 are lists, and 3 is progress.
            // reset indexes all four, so it runs after init_fields.
            m_field_size = 4;
            init_fields();
            reset();
        }

        //重置协议
        public void reset()
        {
            ProtoField field_temp = null;
            field_temp = m_field_list[0];
            field_temp.field_type = 8;
            field_temp.field_type_name = "ProtoBaseAct";
            // An existing object is reused and reset. A null one, for example after a Deserialize
            // whose slot held no ProtoBaseAct, is replaced with a fresh factory instance before
            // being put back in slot 0.
            if(this.activity_info != null)
            {
                this.activity_info.reset();
            }
            else
            {
                this.activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            field_temp.object_value = this.activity_info;
            field_temp = m_field_list[1];
            field_temp.field_type = 108;
            field_temp.field_type_name = "ProtoGroupPurchaseCommodity";
            // Every old element is returned to the pool before the list is cleared, so element
            // references taken from an earlier Deserialize must not be used after a reset.
            if(this.commodity != null && this.commodity.Count > 0)
            {
                for(int i=0;i<this.commodity.Count;i++)
                {
                    this.commodity[i].Dispose();
                }
                this.commodity.Clear();
            }
            // After a Deserialize this slot is null, so it is pointed back at this message's own
            // list; otherwise whatever list the slot already holds is emptied.
            if(field_temp.object_value == null)
            {
                field_temp.object_value = this.commodity;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
            field_temp = m_field_list[2];
            field_temp.field_type = 108;
            field_temp.field_type_name = "ProtoGroupPurchaseReward";
            // Same disposal and slot handling as for commodity, applied to the reward list in slot
            // 2.
            if(this.reward != null && this.reward.Count > 0)
            {
                for(int i=0;i<this.reward.Count;i++)
                {
                    this.reward[i].Dispose();
                }
                this.reward.Clear();
            }
            if(field_temp.object_value == null)
            {
                field_temp.object_value = this.reward;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
            field_temp = m_field_list[3];
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            this.progress = 0;
        }

        //释放协议
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105785>("Proto50105785", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots receive the live object and lists themselves, not copies; progress is
            // written as an int.
            m_field_list[0].object_value = this.activity_info;
            m_field_list[1].object_value = this.commodity;
            m_field_list[2].object_value = this.reward;
            m_field_list[3].int32_value = this.progress;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset disposes the current list elements and clears every slot before any reading
            // starts.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;
            IList list_temp = null;

            field_temp = m_field_list[0];
            // The previous ProtoBaseAct is pooled and replaced by the one read into slot 0. The
            // slot is then set to null so only this field refers to the object, and the next reset
            // links it back.
            if(this.activity_info != null)
            {
                this.activity_info.Dispose();
            }
            this.activity_info = field_temp.object_value as ProtoBaseAct;
            field_temp.object_value = null;
            field_temp = m_field_list[1];
            // The list read into slot 1 is detached from the slot and its items are appended in
            // order. An item of another type is added as null through the as cast, and the
            // temporary list is cleared at the end.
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
            field_temp = m_field_list[2];
            // Same transfer for slot 2 into reward.
            list_temp = field_temp.object_value as IList;
            field_temp.object_value = null;
            if(list_temp != null)
            {
                for(int i=0;i<list_temp.Count;i++)
                {
                    this.reward.Add(list_temp[i] as ProtoGroupPurchaseReward);
                }
                list_temp.Clear();
            }
            // progress is a plain int and is copied straight from slot 3.
            field_temp = m_field_list[3];
            this.progress = field_temp.int32_value;
        }
    }
}
