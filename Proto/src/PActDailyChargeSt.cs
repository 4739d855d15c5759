/*******************************************************/
/*                    每日首充                     */
/* DO NOT EDIT -- MACHINE GENERATED                    */
/*  1. 每一个POInt数字都有一个策划，一个配置文件对应，注意修改时要告知自己的策划并一同修改
/*  2. 请妥善保存，以备查阅
/* @file pact_dailycharge.proto
/* @brief 每日首充
/* @date 2017-01-20 15:44:04
/* @version 1.0.0
/*******************************************************/
using System;
using System.Collections.Generic;
namespace Proto
{
	public class PActDailyChargeSt : ProtoMessage,IDisposable,IObjectInPool
	{
		public int gold = 0;
		public List<ProtoItem> item = new List<ProtoItem>();
		public int statue = 0;
		public ProtoItem item_model = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public string pic = "";
		public List<ProtoThreeValue> model_message = new List<ProtoThreeValue>();
		public string model_id = "";
		public PActDailyChargeSt()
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
			gold = 0;
			field = m_field_list[1];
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
			field = m_field_list[2];
			field.field_type = eFieldType.INT32;
			field.int32_value = 0;
			statue = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.CLASS;
			field.field_type_name = "ProtoItem";
			if(item_model != null)
				item_model.reset();
			else
				item_model = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			field.object_value = item_model;
			field = m_field_list[4];
			field.field_type = eFieldType.STRING;
			field.string_value = "";
			pic = "";
			field = m_field_list[5];
			field.field_type = eFieldType.REPEATED_CLASS;
			field.field_type_name = "ProtoThreeValue";
			if(model_message != null && model_message.Count > 0)
			{
				int i = 0;
				for(i=0; i<model_message.Count; i++)
				{
					model_message[i].Dispose();
				}
				model_message.Clear();
			}
			if(field.object_value == null)
				field.object_value = model_message;
			else
				(field.object_value as System.Collections.IList).Clear();
			field = m_field_list[6];
			field.field_type = eFieldType.STRING;
			field.string_value = "";
			model_id = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PActDailyChargeSt>("PActDailyChargeSt", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.gold;
			this.m_field_list[1].object_value = this.item;
			this.m_field_list[2].int32_value = this.statue;
			this.m_field_list[3].object_value = this.item_model;
			this.m_field_list[4].string_value = this.pic;
			this.m_field_list[5].object_value = this.model_message;
			this.m_field_list[6].string_value = this.model_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList array = null;
			field = this.m_field_list[0];
			this.gold = field.int32_value;
			field = this.m_field_list[1];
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
			field = this.m_field_list[2];
			this.statue = field.int32_value;
			field = this.m_field_list[3];
			if(item_model != null) item_model.Dispose();
			item_model = field.object_value as ProtoItem;
			field.object_value = null;
			field = this.m_field_list[4];
			this.pic = field.string_value;
			field = this.m_field_list[5];
			array = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(array != null)
			{
				int i = 0;
				for(i=0; i<array.Count; i++)
				{
					this.model_message.Add(array[i] as ProtoThreeValue);
				}
				array.Clear();
			}
			field = this.m_field_list[6];
			this.model_id = field.string_value;
		}
	}
}
