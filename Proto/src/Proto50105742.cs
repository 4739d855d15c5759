/*
 * Carries two ProtoItem lists: rewards in slot 0 and top_reweards in slot 1. reset disposes old
 * items and binds each list into its slot, and Serialize repoints both slots. Deserialize copies
 * decoded items into the two lists and nulls the slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//锻造屋神圣祈祷
	

	public class Proto50105742 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public List<ProtoItem> rewards = new List<ProtoItem>();	//抽中的奖励 必得和幸运道具 - ProtoItem
		public List<ProtoItem> top_reweards = new List<ProtoItem>();	//抽中的奖励 必得和神器部件 - ProtoItem

		public Proto50105742()
		{
			this.m_field_size = (ulong)(2);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 108;
			field_0.field_type_name = "ProtoItem";
			// Dispose is called on each element before Clear, so old items are not simply dropped.
			if(this.rewards != null)
			{
				for(int i = 0; i < this.rewards.Count; i++)
				{
					this.rewards[i].Dispose();
				}
				this.rewards.Clear();
			}
			if(field_0.object_value == null)
			{
				field_0.object_value = this.rewards;
			}
			else
			{
				IList list = field_0.object_value as IList;
				list.Clear();
			}
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoItem";
			if(this.top_reweards != null)
			{
				for(int i = 0; i < this.top_reweards.Count; i++)
				{
					this.top_reweards[i].Dispose();
				}
				this.top_reweards.Clear();
			}
			if(field_1.object_value == null)
			{
				field_1.object_value = this.top_reweards;
			}
			else
			{
				IList list = field_1.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105742>("Proto50105742", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = rewards;
			this.m_field_list[1].object_value = top_reweards;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// Nulling the slot before appending lets the next reset bind rewards back in. A
			// missing or non-list slot leaves rewards empty.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.rewards.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[1];
			
			
			// top_reweards gets the same hand-over from slot 1.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.top_reweards.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
		}

	}

}
