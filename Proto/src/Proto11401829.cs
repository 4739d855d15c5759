//协议<11401829>声明
using System;


namespace Proto
{
    public class Proto11401829 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Single int carried in slot 0; starts at 0.
        /// </summary>
        public int type = 0;

        public Proto11401829()
        {
            // The slot count must be set before init_fields. reset follows it because it writes
            // into m_field_list[0].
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
            this.type = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Recycles the object into the ProtoFactory pool using its class name as the key.
            ProtoFactory.Instance().recycle_instance<Proto11401829>("Proto11401829", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The public field is pushed into the slot so serialization uses the current type
            // value.
            m_field_list[0].int32_value = this.type;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears both type and slot 0, so stale data cannot survive a read
            // that leaves the slot unset.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.type = field_temp.int32_value;
        }
    }
}
