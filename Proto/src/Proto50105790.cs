//协议<50105790>声明
//请求领取团购礼包返回
using System;


namespace Proto
{
    public class Proto50105790 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Int value carried in slot 0; 0 after reset.
        /// </summary>
        public int result = 0;

        public Proto50105790()
        {
            // A single slot is declared before init_fields. reset then needs m_field_list[0] to
            // exist.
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
            this.result = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Returns this object to the ProtoFactory pool under its class name.
            ProtoFactory.Instance().recycle_instance<Proto50105790>("Proto50105790", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is set from result first, so the stream is written with the current value.
            m_field_list[0].int32_value = this.result;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // result and its slot are zeroed first, so an unfilled slot reads back as 0 rather
            // than an earlier value.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.result = field_temp.int32_value;
        }
    }
}
