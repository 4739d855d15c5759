/*******************************************************/
/*                    节日称号公告                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file proto_fes_title_broc.proto
/* @brief 节日称号公告
/* @date 2016-12-12 14:29:30
/* @version 1.0.0
/*******************************************************/
using System;
using System.Collections.Generic;
namespace Proto
{
	public class ProtoFesTitleBroc : ProtoMessage,IDisposable,IObjectInPool
	{
		public int brocast_id = 0;
		public List<ProtoItem> items = new List<ProtoItem>();
		public ProtoFesTitleBroc()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			brocast_id = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.REPEATED_CLASS;
			field.field_type_name = "ProtoItem";
			if(items != null && items.Count > 0)
			{
				int i = 0;
				for(i=0; i<items.Count; i++)
				{
					items[i].Dispose();
				}
				items.Clear();
			}
			if(field.object_value == null)
				field.object_value = items;
			else
				(field.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoFesTitleBroc>("ProtoFesTitleBroc", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.brocast_id;
			this.m_field_list[1].object_value = this.items;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList array = null;
			field = this.m_field_list[0];
			this.brocast_id = field.int32_value;
			field = this.m_field_list[1];
			array = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(array != null)
			{
				int i = 0;
				for(i=0; i<array.Count; i++)
				{
					this.items.Add(array[i] as ProtoItem);
				}
				array.Clear();
			}
		}
	}
}
