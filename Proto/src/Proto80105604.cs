/*
 * Carries one slot holding a list of ProtoDivineRecord entries. reset disposes the old records and
 * binds rewards into slot 0, and Serialize repoints the slot. Deserialize moves decoded records
 * into rewards and nulls the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//神明占卜记录
	

	public class Proto80105604 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public List<ProtoDivineRecord> rewards = new List<ProtoDivineRecord>();	//记录

		public Proto80105604()
		{
			this.m_field_size = (ulong)(1);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 108;
			field_0.field_type_name = "ProtoDivineRecord";
			// Old records are disposed before Clear, so the list treats its elements as its own.
			if(this.rewards != null)
			{
				for(int i = 0; i < this.rewards.Count; i++)
				{
					this.rewards[i].Dispose();
				}
				this.rewards.Clear();
			}
			// After Deserialize the slot is null and rewards is bound back in; a list already in
			// the slot is only emptied.
			if(field_0.object_value == null)
			{
				field_0.object_value = this.rewards;
			}
			else
			{
				IList list = field_0.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80105604>("Proto80105604", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = rewards;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// Nulling the slot first leaves rewards as the only holder of the decoded records. If
			// the slot holds no list, rewards stays empty after reset.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.rewards.Add(list[i] as ProtoDivineRecord);
				}
				list.Clear();
			}
		}

	}

}
