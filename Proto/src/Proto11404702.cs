//协议<11404702>声明
//请求获取标签数据

using System;


namespace Proto
{
    public class Proto11404702 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Kept in slot 0 as an int; 0 until it is set or read.
        /// </summary>
        public int func_id = 0;

        public Proto11404702()
        {
            // One slot is declared. reset must come after init_fields because it writes the type
            // tag and the zero value into that slot.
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
            this.func_id = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Gives the instance back to ProtoFactory under "Proto11404702".
            ProtoFactory.Instance().recycle_instance<Proto11404702>("Proto11404702", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // func_id is copied into the slot first, so the stream reflects the value set by the
            // caller.
            m_field_list[0].int32_value = this.func_id;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing before unserialize_stream makes func_id 0 whenever the slot is not filled by
            // the stream.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.func_id = field_temp.int32_value;
        }
    }
}
