/*******************************************************/
/*                    双倍积分活动                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file pact_doublegoldmult.proto
/* @brief 双倍积分活动
/* @date 2016-11-22 15:36:44
/* @version 1.0.0
/*******************************************************/
using System;
namespace Proto
{
	public class PActDoubleGoldMult : ProtoMessage,IDisposable,IObjectInPool
	{
		public int Mult_1 = 0;
		public int Mult_2 = 0;
		public int Mult_3 = 0;
		public int Mult_4 = 0;
		public int Mult_5 = 0;
		public int Mult_6 = 0;
		public int Mult_Max = 0;
		public int Mult_Min = 0;
		public PActDoubleGoldMult()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_1 = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_2 = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_3 = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_4 = 0;
			field = m_field_list[4];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_5 = 0;
			field = m_field_list[5];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_6 = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_Max = 0;
			field = m_field_list[7];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			Mult_Min = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PActDoubleGoldMult>("PActDoubleGoldMult", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.Mult_1;
			this.m_field_list[1].int32_value = this.Mult_2;
			this.m_field_list[2].int32_value = this.Mult_3;
			this.m_field_list[3].int32_value = this.Mult_4;
			this.m_field_list[4].int32_value = this.Mult_5;
			this.m_field_list[5].int32_value = this.Mult_6;
			this.m_field_list[6].int32_value = this.Mult_Max;
			this.m_field_list[7].int32_value = this.Mult_Min;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.Mult_1 = field.int32_value;
			field = this.m_field_list[1];
			this.Mult_2 = field.int32_value;
			field = this.m_field_list[2];
			this.Mult_3 = field.int32_value;
			field = this.m_field_list[3];
			this.Mult_4 = field.int32_value;
			field = this.m_field_list[4];
			this.Mult_5 = field.int32_value;
			field = this.m_field_list[5];
			this.Mult_6 = field.int32_value;
			field = this.m_field_list[6];
			this.Mult_Max = field.int32_value;
			field = this.m_field_list[7];
			this.Mult_Min = field.int32_value;
		}
	}
}
