/*******************************************************/
/*                    月底祈愿（双倍积分活动）                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file proto_activity_wish.proto
/* @brief 月底祈愿（双倍积分活动）
/* @date 2016-11-22 16:33:15
/* @version 1.0.0
/*******************************************************/
using System;
namespace Proto
{
	public class ProtoDoubleGoldRecord : ProtoMessage,IDisposable,IObjectInPool
	{
		public string role_name = "";
		public ulong role_id = 0;
		public int cost_type = 0;
		public int reward_type = 0;
		public int reward_percen = 0;
		public int reward_draw = 0;
		public int cost_draw = 0;
		public ProtoDoubleGoldRecord()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.STRING;
			field.string_value = "";
			role_name = "";
			field = m_field_list[1];
			field.field_type = eFieldType.UINT64;
			field.uint64_value = 0;
			role_id = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			cost_type = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			reward_type = 0;
			field = m_field_list[4];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			reward_percen = 0;
			field = m_field_list[5];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			reward_draw = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			cost_draw = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoDoubleGoldRecord>("ProtoDoubleGoldRecord", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].string_value = this.role_name;
			this.m_field_list[1].uint64_value = this.role_id;
			this.m_field_list[2].int32_value = this.cost_type;
			this.m_field_list[3].int32_value = this.reward_type;
			this.m_field_list[4].int32_value = this.reward_percen;
			this.m_field_list[5].int32_value = this.reward_draw;
			this.m_field_list[6].int32_value = this.cost_draw;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.role_name = field.string_value;
			field = this.m_field_list[1];
			this.role_id = field.uint64_value;
			field = this.m_field_list[2];
			this.cost_type = field.int32_value;
			field = this.m_field_list[3];
			this.reward_type = field.int32_value;
			field = this.m_field_list[4];
			this.reward_percen = field.int32_value;
			field = this.m_field_list[5];
			this.reward_draw = field.int32_value;
			field = this.m_field_list[6];
			this.cost_draw = field.int32_value;
		}
	}
}
