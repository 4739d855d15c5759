/*
 * Holds a nested ProtoBaseAct, two lists (ProtoItem and ProtoDivineRecord) and three ints across
 * six slots, with the object slots first. reset disposes list elements, resets or recreates the
 * nested object, and binds everything into its slots. Serialize repoints every slot from the
 * fields. Deserialize resets and decodes, then takes over the decoded nested object and appends
 * the decoded list elements, nulling each object slot as it goes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//锻造屋圣诗信息
	

	public class Proto50105741 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;	//活动基本信息 - ProtoBaseAct
		public List<ProtoItem> items = new List<ProtoItem>();	//即将获得的道具圣诗列表 - ProtoItem
		public List<ProtoDivineRecord> pub_record = new List<ProtoDivineRecord>();	//获得道具圣诗记录 - ProtoDivineRecord
		public int left;	//已抽次数
		public int draw_one;	//一抽价格
		public int draw_ten;	//十抽价格

		public Proto50105741()
		{
			// Six slots: 0 to 2 carry objects and 3 to 5 carry ints, matching declaration order.
			this.m_field_size = (ulong)(6);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 8;
			field_0.field_type_name = "ProtoBaseAct";
			// An existing nested object is reset in place. One is created only when the field is
			// null, as after a Deserialize that found no ProtoBaseAct in slot 0.
			if(this.activity_info != null)
			{
				this.activity_info.reset();
			}
			else
			{
				this.activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field_0.object_value = this.activity_info;
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoItem";
			if(this.items != null)
			{
				for(int i = 0; i < this.items.Count; i++)
				{
					this.items[i].Dispose();
				}
				this.items.Clear();
			}
			// Rebinds items when Deserialize left the slot null; a list already in the slot is
			// emptied and kept.
			if(field_1.object_value == null)
			{
				field_1.object_value = this.items;
			}
			else
			{
				IList list = field_1.object_value as IList;
				list.Clear();
			}
			ProtoField field_2 = m_field_list[2];
			field_2.field_type = 108;
			field_2.field_type_name = "ProtoDivineRecord";
			if(this.pub_record != null)
			{
				for(int i = 0; i < this.pub_record.Count; i++)
				{
					this.pub_record[i].Dispose();
				}
				this.pub_record.Clear();
			}
			if(field_2.object_value == null)
			{
				field_2.object_value = this.pub_record;
			}
			else
			{
				IList list = field_2.object_value as IList;
				list.Clear();
			}
			ProtoField field_3 = m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.left = 0;
			ProtoField field_4 = m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.draw_one = 0;
			ProtoField field_5 = m_field_list[5];
			field_5.field_type = 1;
			field_5.int32_value = 0;
			this.draw_ten = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105741>("Proto50105741", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = activity_info;
			this.m_field_list[1].object_value = items;
			this.m_field_list[2].object_value = pub_record;
			this.m_field_list[3].int32_value = left;
			this.m_field_list[4].int32_value = draw_one;
			this.m_field_list[5].int32_value = draw_ten;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// Disposes the nested object reset above and adopts slot 0's decoded one. The slot is
			// then nulled so the next reset binds the adopted instance.
			if(this.activity_info!= null)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			
			
			// Appends into items, which reset has just emptied. For example, 10 decoded items give
			// 10 entries, and the received list is cleared without disposing them.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.items.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[2];
			
			
			// pub_record gets the same hand-over from slot 2.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.pub_record.Add(list[i] as ProtoDivineRecord);
				}
				list.Clear();
			}
			field = m_field_list[3];
			this.left = field.int32_value;

			field = m_field_list[4];
			this.draw_one = field.int32_value;

			field = m_field_list[5];
			this.draw_ten = field.int32_value;

		}

	}

}
