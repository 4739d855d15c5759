/*
 * Holds five currency amounts, four 64-bit and one 32-bit, and moves them through a five-slot
 * field list. Serialize copies the members into slots 0 to 4 and calls the base writer.
 * Deserialize resets, lets the base reader fill the slots, then copies them back. Dispose returns
 * the object to the ProtoFactory pool under the name ProtoMoney.
 */
using System;


namespace Proto
{
    public class ProtoMoney : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoMoney()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Code 2 pairs with int64_value for the four wide amounts; only diamond at slot 4 uses
            // code 1 and int32_value.
            field.field_type = 2;
            field.int64_value = 0;
            copper = 0;
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            gold = 0;
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            bind_gold = 0;
            field = m_field_list[3];
            field.field_type = 2;
            field.int64_value = 0;
            bind_copper = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            diamond = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMoney>("ProtoMoney", this);
        }

        public Int64 copper;
        public Int64 gold;
        public Int64 bind_gold;
        public Int64 bind_copper;
        public Int32 diamond;
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value=copper;
            m_field_list[1].int64_value=gold;
            m_field_list[2].int64_value=bind_gold;
            m_field_list[3].int64_value=bind_copper;
            // diamond is 32-bit, so it goes through int32_value, the view that matches the code 1
            // set in reset.
            m_field_list[4].int32_value=diamond;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs first so every slot starts from zero rather than from this pooled
            // object's previous amounts.
            reset();
            unserialize_stream(stream);
            ProtoField field=null;
            field=m_field_list[0];
                copper=field.int64_value;
            field=m_field_list[1];
                gold=field.int64_value;
            field=m_field_list[2];
                bind_gold=field.int64_value;
            field=m_field_list[3];
                bind_copper=field.int64_value;
            field=m_field_list[4];
                diamond=field.int32_value;
        }
    }
}
