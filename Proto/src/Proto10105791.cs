//协议<10105791>声明
//请求查看赠品
using System;


namespace Proto
{
    public class Proto10105791 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Lives in slot 0 as an int; 0 after reset.
        /// </summary>
        public int index = 0;

        public Proto10105791()
        {
            // One slot only. init_fields has to run before reset, because reset indexes
            // m_field_list[0].
            m_field_size = 1;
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
            this.index = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Returns the instance to the ProtoFactory pool keyed by its class name.
            ProtoFactory.Instance().recycle_instance<Proto10105791>("Proto10105791", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies index into the slot so the stream carries its current value.
            m_field_list[0].int32_value = this.index;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a slot that the stream does not fill yields 0, not a value left
            // from earlier use.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.index = field_temp.int32_value;
        }
    }
}
