//协议<80100306>声明
using System;


namespace Proto
{
    public class Proto80100306 : ProtoMessage,IDisposable,IObjectInPool
    {
        /// <summary>
        /// Single int in slot 0; 0 after reset.
        /// </summary>
        public int is_travel = 0;

        public Proto80100306()
        {
            // m_field_size is fixed at 1 before init_fields. reset follows because it writes into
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
            this.is_travel = 0;
        }

        //释放协议
        public void Dispose()
        {
            // Puts this instance back into the ProtoFactory pool under "Proto80100306".
            ProtoFactory.Instance().recycle_instance<Proto80100306>("Proto80100306", this);
        }

        //协议序列化
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is refreshed from is_travel so the written value matches the field.
            m_field_list[0].int32_value = this.is_travel;
        
            serialize_stream(stream);
        }

        //协议反序列化
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The field and slot are cleared to 0 first, so a slot that the stream leaves empty
            // gives 0.
            this.reset();

            unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            this.is_travel = field_temp.int32_value;
        }
    }
}
