//协议<51401826>声明
using System;
using System.Collections.Generic;
using System.Collections;


namespace Proto
{
    public class Proto51401826 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Int held in slot 0; reset sets it to 0.
        /// </summary>
        public int state = 0;
        /// <summary>
        /// This message owns the items: reset disposes each one before clearing.
        /// </summary>
        public List<ProtoItem> reward_items = new List<ProtoItem>();

        public Proto51401826()
        {
            // Two slots: an int and a ProtoItem list. init_fields must build them before reset
            // writes into them.
            m_field_size = 2;
            init_fields();
            reset();
        }

        //重置协议
        public void reset()
        {
            ProtoField field_temp = null;
            field_temp = m_field_list[0];
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            this.state = 0;
            field_temp = m_field_list[1];
            field_temp.field_type = 108;
            field_temp.field_type_name = "ProtoItem";
            // Items are returned to the pool before the list is emptied, so items taken from an
            // earlier read must not be kept past the next reset.
            if(this.reward_items != null && this.reward_items.Count > 0)
            {
                for(int i=0;i<this.reward_items.Count;i++)
                {
                    this.reward_items[i].Dispose();
                }
                this.reward_items.Clear();
            }
            // When a prior Deserialize left the slot null, it is pointed back at reward_items;
            // otherwise the list already in the slot is cleared.
            if(field_temp.object_value == null)
            {
                field_temp.object_value = this.reward_items;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
        }

        //释放协议
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401826>("Proto51401826", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.state;
            // The slot gets the live list itself, so items added to reward_items before this call
            // are the ones written.
            m_field_list[1].object_value = this.reward_items;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first disposes the old items and clears both slots, so only data from this
            // stream ends up in the fields.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;
            IList list_temp = null;

            field_temp = m_field_list[0];
            this.state = field_temp.int32_value;
            field_temp = m_field_list[1];
            // The list read into slot 1 is detached and its items are appended in order, each cast
            // with as, so a non-ProtoItem entry is stored as null. The temporary list is cleared
            // afterwards.
            list_temp = field_temp.object_value as IList;
            field_temp.object_value = null;
            if(list_temp != null)
            {
                for(int i=0;i<list_temp.Count;i++)
                {
                    this.reward_items.Add(list_temp[i] as ProtoItem);
                }
                list_temp.Clear();
            }
        }
    }
}
