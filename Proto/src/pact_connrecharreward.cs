/*******************************************************/
/*                    连续充值返礼                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file pact_connrecharreward.proto
/* @brief 连续充值返礼
/* @date 2017-11-28 14:54:36
/* @version 1.0.0
/*******************************************************/
using System;
using System.Collections.Generic;
namespace Proto
{
	public class PActConRecharReward : ProtoMessage,IDisposable,IObjectInPool
	{
		public int item_statue = 0;
		public List<ConRecharitem> item = new List<ConRecharitem>();
		public PActConRecharReward()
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
			item_statue = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.REPEATED_CLASS;
			field.field_type_name = "ConRecharitem";
			if(item != null && item.Count > 0)
			{
				int i = 0;
				for(i=0; i<item.Count; i++)
				{
					item[i].Dispose();
				}
				item.Clear();
			}
			if(field.object_value == null)
				field.object_value = item;
			else
				(field.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PActConRecharReward>("PActConRecharReward", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_statue;
			this.m_field_list[1].object_value = this.item;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList array = null;
			field = this.m_field_list[0];
			this.item_statue = field.int32_value;
			field = this.m_field_list[1];
			array = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(array != null)
			{
				int i = 0;
				for(i=0; i<array.Count; i++)
				{
					this.item.Add(array[i] as ConRecharitem);
				}
				array.Clear();
			}
		}
	}
	public class ConRecharitem : ProtoMessage,IDisposable,IObjectInPool
	{
		public int _id = 0;
		public int _num = 0;
		public int _bind = 0;
		public int _star = 0;
		public int _effect = 0;
		public int _broad = 0;
		public int _show_only = 0;
		public ConRecharitem()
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
			_id = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			_num = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			_bind = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			_star = 0;
			field = m_field_list[4];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			_effect = 0;
			field = m_field_list[5];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			_broad = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			_show_only = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ConRecharitem>("ConRecharitem", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this._id;
			this.m_field_list[1].int32_value = this._num;
			this.m_field_list[2].int32_value = this._bind;
			this.m_field_list[3].int32_value = this._star;
			this.m_field_list[4].int32_value = this._effect;
			this.m_field_list[5].int32_value = this._broad;
			this.m_field_list[6].int32_value = this._show_only;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this._id = field.int32_value;
			field = this.m_field_list[1];
			this._num = field.int32_value;
			field = this.m_field_list[2];
			this._bind = field.int32_value;
			field = this.m_field_list[3];
			this._star = field.int32_value;
			field = this.m_field_list[4];
			this._effect = field.int32_value;
			field = this.m_field_list[5];
			this._broad = field.int32_value;
			field = this.m_field_list[6];
			this._show_only = field.int32_value;
		}
	}
}
