/*******************************************************/
/*                    疯狂砸蛋                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file pact_crazyegg.proto
/* @brief 疯狂砸蛋
/* @date 2017-12-20 16:01:57
/* @version 1.0.0
/*******************************************************/
using System;
using System.Collections.Generic;
namespace Proto
{
	public class ProtoCrazyEggRecord : ProtoMessage,IDisposable,IObjectInPool
	{
		public long role_id = 0;
		public string role_name = "";
		public int smash_times = 0;
		public List<ProtoItem> item = new List<ProtoItem>();
		public ProtoCrazyEggRecord()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.INT64;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.STRING;
			field.string_value = "";
			role_name = "";
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			smash_times = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.REPEATED_CLASS;
			field.field_type_name = "ProtoItem";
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
			ProtoFactory.Instance().recycle_instance<ProtoCrazyEggRecord>("ProtoCrazyEggRecord", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.role_id;
			this.m_field_list[1].string_value = this.role_name;
			this.m_field_list[2].int32_value = this.smash_times;
			this.m_field_list[3].object_value = this.item;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList array = null;
			field = this.m_field_list[0];
			this.role_id = field.int64_value;
			field = this.m_field_list[1];
			this.role_name = field.string_value;
			field = this.m_field_list[2];
			this.smash_times = field.int32_value;
			field = this.m_field_list[3];
			array = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(array != null)
			{
				int i = 0;
				for(i=0; i<array.Count; i++)
				{
					this.item.Add(array[i] as ProtoItem);
				}
				array.Clear();
			}
		}
	}
	public class ProtoCrazyEggTimesReward : ProtoMessage,IDisposable,IObjectInPool
	{
		public int index = 0;
		public int times = 0;
		public int reward_flag = 0;
		public List<ProtoItem> item = new List<ProtoItem>();
		public ProtoCrazyEggTimesReward()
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
			index = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			times = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.REPEATED_CLASS;
			field.field_type_name = "ProtoItem";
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
			field = m_field_list[3];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			reward_flag = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoCrazyEggTimesReward>("ProtoCrazyEggTimesReward", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.times;
			this.m_field_list[2].object_value = this.item;
			this.m_field_list[3].int32_value = this.reward_flag;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList array = null;
			field = this.m_field_list[0];
			this.index = field.int32_value;
			field = this.m_field_list[1];
			this.times = field.int32_value;
			field = this.m_field_list[2];
			array = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(array != null)
			{
				int i = 0;
				for(i=0; i<array.Count; i++)
				{
					this.item.Add(array[i] as ProtoItem);
				}
				array.Clear();
			}
			field = this.m_field_list[3];
			this.reward_flag = field.int32_value;
		}
	}
	public class ProtoCrazyEgg : ProtoMessage,IDisposable,IObjectInPool
	{
		public int index = 0;
		public int color = 0;
		public int open = 0;
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public int shout = 0;
		public int big_reward = 0;
		public int record = 0;
		public ProtoCrazyEgg()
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
			index = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			color = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			open = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.CLASS;
			field.field_type_name = "ProtoItem";
			if(item != null)
				item.reset();
			else
				item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			field.object_value = item;
			field = m_field_list[4];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			shout = 0;
			field = m_field_list[5];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			big_reward = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			record = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoCrazyEgg>("ProtoCrazyEgg", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.color;
			this.m_field_list[2].int32_value = this.open;
			this.m_field_list[3].object_value = this.item;
			this.m_field_list[4].int32_value = this.shout;
			this.m_field_list[5].int32_value = this.big_reward;
			this.m_field_list[6].int32_value = this.record;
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
			this.color = field.int32_value;
			field = this.m_field_list[2];
			this.open = field.int32_value;
			field = this.m_field_list[3];
			if(item != null) item.Dispose();
			item = field.object_value as ProtoItem;
			field.object_value = null;
			field = this.m_field_list[4];
			this.shout = field.int32_value;
			field = this.m_field_list[5];
			this.big_reward = field.int32_value;
			field = this.m_field_list[6];
			this.record = field.int32_value;
		}
	}
}
