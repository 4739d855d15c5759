/*
 * Pooled message classes that map public fields onto the indexed ProtoField slot table used by the
 * shared ProtoMessage stream code. Each constructor sets the slot count, calls init_fields, then
 * reset, which stamps each slot's type code and clears both the slot and its public field.
 * Serialize copies the public fields into the slots before serialize_stream writes them.
 * Deserialize resets, lets unserialize_stream fill the slots, then moves the values back into the
 * public fields and empties the slots. Dispose returns the instance to the ProtoFactory pool keyed
 * by its runtime type name, and reset recycles nested list elements the same way.
 */
using System;
using System.Collections.Generic;
namespace Proto 
{
	public class Proto50105661 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Taken from the factory pool at construction, so a new instance starts with a nested
		/// message. reset still handles null because Deserialize can leave this null when slot 0
		/// holds no ProtoBaseAct after reading.
		/// </summary>
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public List<ProtoZeroGiftReward> reward = new List<ProtoZeroGiftReward>();
		public Proto50105661()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE;
			filed.field_type_name = "ProtoBaseAct";
			// The existing nested message is cleared in place rather than swapped for a new pooled
			// one; a fresh one is fetched only when it is null.
			if (null != activity_info) 
			{
				activity_info.reset();
			}
			else
			{
				activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			filed.object_value = activity_info;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoZeroGiftReward";
			// Each element goes back to the pool before the list is emptied, so nothing outside
			// this message may keep using those elements after reset.
			if (null != reward && 0 < reward.Count)
			{
				for (int i = 0; i < reward.Count; ++i)
				{
					reward[i].Dispose();
				}
				reward.Clear();
			}
			// The slot gets the public list itself when it is empty, as on the first reset or
			// after Deserialize nulled it. Otherwise the list it holds is emptied, and after a
			// Serialize that is this same list.
			if(null == filed.object_value)
			{
				filed.object_value = reward;
			}
			else
			{
				(filed.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			// Recycles instead of releasing: the instance goes back to the factory under its
			// runtime type name, and the nested message and list elements are not recycled here.
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.activity_info;
			m_field_list[1].object_value = this.reward;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset runs first so the list is empty and each slot is typed and holds the current
			// objects before unserialize_stream fills them.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// The old nested message goes back to the pool and is replaced by whatever slot 0
			// holds after reading. The slot is then nulled so only this message refers to it.
			if (null != this.activity_info)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = (field.object_value as ProtoBaseAct);
			field.object_value = null;
			field = m_field_list[1];
			// The read list is detached from the slot, its elements are appended to reward and the
			// list is emptied. For example, three rewards read from the stream leave reward with
			// three entries and slot 1 null until the next reset or Serialize.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.reward.Add(list[i] as ProtoZeroGiftReward);
				}
				list.Clear ();
			}
		}
	}
}
namespace Proto 
{
	public class Proto50105671 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public List<ProtoActReward> rewards = new List<ProtoActReward>();
		public int total_gold;
		public Proto50105671()
		{
			// Three slots: the nested message at 0, the reward list at 1 and the int32 total_gold
			// at 2.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE;
			filed.field_type_name = "ProtoBaseAct";
			if (null != activity_info) 
			{
				activity_info.reset();
			}
			else
			{
				activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			filed.object_value = activity_info;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoActReward";
			if (null != rewards && 0 < rewards.Count)
			{
				for (int i = 0; i < rewards.Count; ++i)
				{
					rewards[i].Dispose();
				}
				rewards.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = rewards;
			}
			else
			{
				(filed.object_value as System.Collections.IList).Clear();
			}
			filed = m_field_list[2];
			// Scalar slot: the slot value and total_gold are zeroed together, so if
			// unserialize_stream leaves slot 2 untouched, total_gold reads back as 0.
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			total_gold = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.activity_info;
			m_field_list[1].object_value = this.rewards;
			m_field_list[2].int32_value = this.total_gold;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			if (null != this.activity_info)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = (field.object_value as ProtoBaseAct);
			field.object_value = null;
			field = m_field_list[1];
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.rewards.Add(list[i] as ProtoActReward);
				}
				list.Clear ();
			}
			field = m_field_list[2];
			this.total_gold = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	/// <summary>
	/// One int32 slot holding first_type. Serialize writes slot 0 from it, and Deserialize reads it
	/// back after reset has zeroed both.
	/// </summary>
	public class Proto50105672 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int first_type;
		public Proto50105672()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			first_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.first_type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.first_type = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	public class Proto50105681 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public List<ProtoActReward> rewards = new List<ProtoActReward>();
		public Proto50105681()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE;
			filed.field_type_name = "ProtoBaseAct";
			if (null != activity_info) 
			{
				activity_info.reset();
			}
			else
			{
				activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			filed.object_value = activity_info;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoActReward";
			// Same nested-message and list handling as Proto50105661, here with ProtoActReward
			// elements that reset returns to the pool one by one.
			if (null != rewards && 0 < rewards.Count)
			{
				for (int i = 0; i < rewards.Count; ++i)
				{
					rewards[i].Dispose();
				}
				rewards.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = rewards;
			}
			else
			{
				(filed.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.activity_info;
			m_field_list[1].object_value = this.rewards;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			if (null != this.activity_info)
			{
				this.activity_info.Dispose();
			}
			this.activity_info = (field.object_value as ProtoBaseAct);
			field.object_value = null;
			field = m_field_list[1];
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.rewards.Add(list[i] as ProtoActReward);
				}
				list.Clear ();
			}
		}
	}
}
namespace Proto 
{
	public class Proto50105609 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public Proto50105609()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE;
			filed.field_type_name = "ProtoBaseAct";
			if (null != act_info) 
			{
				act_info.reset();
			}
			else
			{
				act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			filed.object_value = act_info;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.act_info;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Here the nested field is act_info. The same swap returns the old one to the pool and
			// keeps the one slot 0 holds after reading.
			if (null != this.act_info)
			{
				this.act_info.Dispose();
			}
			this.act_info = (field.object_value as ProtoBaseAct);
			field.object_value = null;
		}
	}
}
namespace Proto 
{
	public class Proto10105663 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int index;
		public int first_type;
		public Proto10105663()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot 0 carries index and slot 1 first_type. Serialize and Deserialize use the same
			// indexes, so reordering either side swaps the two values on a round trip.
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			index = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			first_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.first_type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = (int)field.int32_value;
			field = m_field_list[1];
			this.first_type = (int)field.int32_value;
		}
	}
}
