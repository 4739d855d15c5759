//协议<51401828>声明
//应答用户请求的限时活跃奖励信息

using System;


namespace Proto
{
    public class Proto51401828 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Both nested objects are created from the factory at construction. Deserialize swaps each
        /// one for the object read into its slot.
        /// </summary>
        public ProtoOnlineGift online_gift = ProtoFactory.Instance().create_instance("ProtoOnlineGift") as ProtoOnlineGift;
        public ProtoLivelyRecharge lively_recharge = ProtoFactory.Instance().create_instance("ProtoLivelyRecharge") as ProtoLivelyRecharge;

        public Proto51401828()
        {
            // Two object slots. reset assigns both types and objects, so it has to follow
            // init_fields.
            m_field_size = 2;
            init_fields();
            reset();
        }

        //重置协议
        public void reset()
        {
            ProtoField field_temp = null;
            field_temp = m_field_list[0];
            field_temp.field_type = 8;
            field_temp.field_type_name = "ProtoOnlineGift";
            // The existing object is reset and reused. A null one, such as after a read where slot
            // 0 held no ProtoOnlineGift, is replaced by a new factory instance before being stored
            // in the slot.
            if(this.online_gift != null)
            {
                this.online_gift.reset();
            }
            else
            {
                this.online_gift = ProtoFactory.Instance().create_instance("ProtoOnlineGift") as ProtoOnlineGift;
            }
            field_temp.object_value = this.online_gift;
            field_temp = m_field_list[1];
            field_temp.field_type = 8;
            field_temp.field_type_name = "ProtoLivelyRecharge";
            // Same reuse-or-create step for the second nested object in slot 1.
            if(this.lively_recharge != null)
            {
                this.lively_recharge.reset();
            }
            else
            {
                this.lively_recharge = ProtoFactory.Instance().create_instance("ProtoLivelyRecharge") as ProtoLivelyRecharge;
            }
            field_temp.object_value = this.lively_recharge;
        }

        //释放协议
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401828>("Proto51401828", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots are given the live nested objects, not copies, just before writing.
            m_field_list[0].object_value = this.online_gift;
            m_field_list[1].object_value = this.lively_recharge;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears both nested objects and relinks them to their slots before anything is
            // read.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            // The old ProtoOnlineGift goes back to the pool and the one read into slot 0 takes its
            // place. The slot is then set to null, so this field alone refers to it until the next
            // reset relinks it.
            if(this.online_gift != null)
            {
                this.online_gift.Dispose();
            }
            this.online_gift = field_temp.object_value as ProtoOnlineGift;
            field_temp.object_value = null;
            field_temp = m_field_list[1];
            // Same swap for slot 1. If the stream left no ProtoLivelyRecharge there, the field
            // becomes null until reset creates a new one.
            if(this.lively_recharge != null)
            {
                this.lively_recharge.Dispose();
            }
            this.lively_recharge = field_temp.object_value as ProtoLivelyRecharge;
            field_temp.object_value = null;
        }
    }
}
