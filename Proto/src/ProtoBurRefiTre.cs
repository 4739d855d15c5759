/*******************************************************/
/*                    合服狂欢树                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file pact_burrefitre.proto
/* @brief 合服狂欢树
/* @date 2017-12-15 14:54:11
/* @version 1.0.0
/*******************************************************/
using System;
namespace Proto
{
	public class ProtoBurRefiTre : ProtoMessage,IDisposable,IObjectInPool
	{
		public int index = 0;
		public int value = 0;
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public ProtoBurRefiTre()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			index = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			value = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.CLASS;
			field.field_type_name = "ProtoItem";
			if(item != null)
				item.reset();
			else
				item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			field.object_value = item;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoBurRefiTre>("ProtoBurRefiTre", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.value;
			this.m_field_list[2].object_value = this.item;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.index = field.int32_value;
			field = this.m_field_list[1];
			this.value = field.int32_value;
			field = this.m_field_list[2];
			if(item != null) item.Dispose();
			item = field.object_value as ProtoItem;
			field.object_value = null;
		}
	}
}
