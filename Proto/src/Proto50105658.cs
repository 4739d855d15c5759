/*
 * Carries an int draw_type in slot 0 and a ProtoItem list in slot 1. reset disposes old rewards
 * and rebinds the list, and Serialize points both slots at the fields. Deserialize moves decoded
 * items into reward and leaves slot 1 null until the next reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//领取返现奖励
	

	public class Proto50105658 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public int draw_type;	//领取方式，选填，1或者0，默认0
		public List<ProtoItem> reward = new List<ProtoItem>();	//奖励 - ProtoItem

		public Proto50105658()
		{
			this.m_field_size = (ulong)(2);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.draw_type = 0;
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoItem";
			// Each old ProtoItem is disposed before the list is emptied.
			if(this.reward != null)
			{
				for(int i = 0; i < this.reward.Count; i++)
				{
					this.reward[i].Dispose();
				}
				this.reward.Clear();
			}
			// Binds reward when Deserialize has left the slot null; a slot that already holds a
			// list is only emptied.
			if(field_1.object_value == null)
			{
				field_1.object_value = this.reward;
			}
			else
			{
				IList list = field_1.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105658>("Proto50105658", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = draw_type;
			this.m_field_list[1].object_value = reward;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			this.draw_type = field.int32_value;

			field = m_field_list[1];
			
			
			// The slot is nulled before copying, so the decoded items end up held by reward alone.
			// If the slot holds no list, reward stays empty.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.reward.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
		}

	}

}
