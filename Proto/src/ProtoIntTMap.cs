/*******************************************************/
/*                    常用结构体                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file proto_common_struct.proto
/* @brief 常用结构体
/* @date 2016-07-04 14:04:30
/* @version 1.0.0
/*******************************************************/
using System;
using System.Collections.Generic;
namespace Proto
{
	public class ProtoIntTMap : ProtoMessage,IDisposable,IObjectInPool
	{
		public int key = 0;
		public List<ProtoPairObj> obj_map = new List<ProtoPairObj>();
		public ProtoIntTMap()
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
			key = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.REPEATED_CLASS;
			field.field_type_name = "ProtoPairObj";
			if(obj_map != null && obj_map.Count > 0)
			{
				int i = 0;
				for(i=0; i<obj_map.Count; i++)
				{
					obj_map[i].Dispose();
				}
				obj_map.Clear();
			}
			if(field.object_value == null)
				field.object_value = obj_map;
			else
				(field.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoIntTMap>("ProtoIntTMap", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.key;
			this.m_field_list[1].object_value = this.obj_map;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList array = null;
			field = this.m_field_list[0];
			this.key = field.int32_value;
			field = this.m_field_list[1];
			array = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(array != null)
			{
				int i = 0;
				for(i=0; i<array.Count; i++)
				{
					this.obj_map.Add(array[i] as ProtoPairObj);
				}
				array.Clear();
			}
		}
	}
}
