//协议<10105792>声明
//请求关闭界面
using System;


namespace Proto
{
    public class Proto10105792 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Int value kept in slot 0; reset and construction set it to 0.
        /// </summary>
        public int close_pannel = 0;

        public Proto10105792()
        {
            // With m_field_size at 1, init_fields prepares a single slot, which reset then marks
            // as type 1 with value 0.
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
            this.close_pannel = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Pools this instance in ProtoFactory under "Proto10105792" instead of leaving it for
            // garbage collection.
            ProtoFactory.Instance().recycle_instance<Proto10105792>("Proto10105792", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is updated from close_pannel just before writing, so later edits to the
            // field are not lost.
            m_field_list[0].int32_value = this.close_pannel;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The field and the slot are reset to 0 before reading, so the result depends only on
            // what unserialize_stream puts in the slot.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.close_pannel = field_temp.int32_value;
        }
    }
}
