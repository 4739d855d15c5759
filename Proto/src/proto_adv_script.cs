/*******************************************************/
/*                    高难副本                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file proto_adv_script.proto
/* @brief 高难副本
/* @date 2017-03-02 17:29:15
/* @version 1.0.0
/*******************************************************/
using System;
namespace Proto
{
	public class ProtoAdvanceScript : ProtoMessage,IDisposable,IObjectInPool
	{
		public int script_type = 0;
		public int left_times = 0;
		public int left_buy_times = 0;
		public int degree_record = 0;
		public ProtoRoleInfo best_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		public int pass_sec = 0;
		public int best_sec = 0;
		public ProtoAdvanceScript()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			left_times = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			left_buy_times = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			degree_record = 0;
			field = m_field_list[4];
			field.field_type = eFieldType.CLASS;
			field.field_type_name = "ProtoRoleInfo";
			if(best_role != null)
				best_role.reset();
			else
				best_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			field.object_value = best_role;
			field = m_field_list[5];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			pass_sec = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			best_sec = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoAdvanceScript>("ProtoAdvanceScript", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.script_type;
			this.m_field_list[1].int32_value = this.left_times;
			this.m_field_list[2].int32_value = this.left_buy_times;
			this.m_field_list[3].int32_value = this.degree_record;
			this.m_field_list[4].object_value = this.best_role;
			this.m_field_list[5].int32_value = this.pass_sec;
			this.m_field_list[6].int32_value = this.best_sec;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.script_type = field.int32_value;
			field = this.m_field_list[1];
			this.left_times = field.int32_value;
			field = this.m_field_list[2];
			this.left_buy_times = field.int32_value;
			field = this.m_field_list[3];
			this.degree_record = field.int32_value;
			field = this.m_field_list[4];
			if(best_role != null) best_role.Dispose();
			best_role = field.object_value as ProtoRoleInfo;
			field.object_value = null;
			field = this.m_field_list[5];
			this.pass_sec = field.int32_value;
			field = this.m_field_list[6];
			this.best_sec = field.int32_value;
		}
	}
	public class ProtoGridInfo : ProtoMessage,IDisposable,IObjectInPool
	{
		public int is_rebate = 0;
		public int rebate_percent = 0;
		public ProtoItem item_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public int reward_state = 0;
		public ProtoGridInfo()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			is_rebate = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			rebate_percent = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.CLASS;
			field.field_type_name = "ProtoItem";
			if(item_reward != null)
				item_reward.reset();
			else
				item_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			field.object_value = item_reward;
			field = m_field_list[3];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			reward_state = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoGridInfo>("ProtoGridInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.is_rebate;
			this.m_field_list[1].int32_value = this.rebate_percent;
			this.m_field_list[2].object_value = this.item_reward;
			this.m_field_list[3].int32_value = this.reward_state;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.is_rebate = field.int32_value;
			field = this.m_field_list[1];
			this.rebate_percent = field.int32_value;
			field = this.m_field_list[2];
			if(item_reward != null) item_reward.Dispose();
			item_reward = field.object_value as ProtoItem;
			field.object_value = null;
			field = this.m_field_list[3];
			this.reward_state = field.int32_value;
		}
	}
}
