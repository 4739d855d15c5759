//协议<50105792>声明
//返回赠品
using System;
using System.Collections.Generic;
using System.Collections;


namespace Proto
{
    public class Proto50105792 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// The nested activity object comes from the factory at construction and is swapped for the
        /// deserialized one on each read.
        /// </summary>
        public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public int first_type = 0;
        public int is_evaluate = 0;
        /// <summary>
        /// The items belong to this message: each one is disposed by reset before the list is
        /// cleared.
        /// </summary>
        public List<ProtoItem> reward_list = new List<ProtoItem>();

        public Proto50105792()
        {
            // Four slots in this order: 0 the nested ProtoBaseAct, 1 and 2 ints, 3 the item list.
            // reset relies on init_fields having built them.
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
            // The current object is reset and reused. If it is null, for example after a read
            // whose slot held no ProtoBaseAct, a new one is taken from the factory; either way it
            // goes back into slot 0.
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
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            this.first_type = 0;
            field_temp = m_field_list[2];
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            this.is_evaluate = 0;
            field_temp = m_field_list[3];
            field_temp.field_type = 108;
            field_temp.field_type_name = "ProtoItem";
            // The old items go back to the pool before clearing, so any reference kept from a
            // previous Deserialize is stale afterwards.
            if(this.reward_list != null && this.reward_list.Count > 0)
            {
                for(int i=0;i<this.reward_list.Count;i++)
                {
                    this.reward_list[i].Dispose();
                }
                this.reward_list.Clear();
            }
            // Slot 3 is null after a Deserialize, so it is linked back to reward_list; if it still
            // holds a list, that list is emptied instead.
            if(field_temp.object_value == null)
            {
                field_temp.object_value = this.reward_list;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
        }

        //释放协议
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105792>("Proto50105792", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The object and list are passed into the slots by reference along with the two ints,
            // then everything is written in one call.
            m_field_list[0].object_value = this.activity_info;
            m_field_list[1].int32_value = this.first_type;
            m_field_list[2].int32_value = this.is_evaluate;
            m_field_list[3].object_value = this.reward_list;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset pools the old items and clears every slot before reading.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;
            IList list_temp = null;

            field_temp = m_field_list[0];
            // The old ProtoBaseAct is disposed and replaced by the one from slot 0. Nulling the
            // slot leaves this field as its only holder until the next reset puts it back.
            if(this.activity_info != null)
            {
                this.activity_info.Dispose();
            }
            this.activity_info = field_temp.object_value as ProtoBaseAct;
            field_temp.object_value = null;
            field_temp = m_field_list[1];
            this.first_type = field_temp.int32_value;
            field_temp = m_field_list[2];
            this.is_evaluate = field_temp.int32_value;
            field_temp = m_field_list[3];
            // The read list is taken out of slot 3 and its items are appended in order to
            // reward_list. An entry that is not a ProtoItem becomes null via as, and the temporary
            // list is cleared after the copy.
            list_temp = field_temp.object_value as IList;
            field_temp.object_value = null;
            if(list_temp != null)
            {
                for(int i=0;i<list_temp.Count;i++)
                {
                    this.reward_list.Add(list_temp[i] as ProtoItem);
                }
                list_temp.Clear();
            }
        }
    }
}
