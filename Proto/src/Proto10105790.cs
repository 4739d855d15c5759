//协议<10105790>声明
//请求领取团购礼包返回
using System;


namespace Proto
{
    public class Proto10105790 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Value copied into slot 0 by Serialize and read back from slot 0 by Deserialize; reset
        /// sets it to 0.
        /// </summary>
        public int commodity_index = 0;
        public int number = 0;

        /// <summary>
        /// m_field_size is set before init_fields runs. reset comes after both because it writes
        /// type 1 and value 0 straight into slots 0 and 1 of m_field_list.
        /// </summary>
        public Proto10105790()
        {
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
            this.commodity_index = 0;
            field_temp = m_field_list[1];
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            this.number = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Hands this object back to ProtoFactory under the key "Proto10105790"; Dispose itself
            // does not clear the fields.
            ProtoFactory.Instance().recycle_instance<Proto10105790>("Proto10105790", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots are refreshed from the public fields first, so the stream is written from
            // whatever values were set since the last reset or Deserialize.
            m_field_list[0].int32_value = this.commodity_index;
            m_field_list[1].int32_value = this.number;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes both fields and both slots first, so any slot that unserialize_stream
            // leaves untouched reads back as 0.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.commodity_index = field_temp.int32_value;
            field_temp = m_field_list[1];
            this.number = field_temp.int32_value;
        }
    }
}
