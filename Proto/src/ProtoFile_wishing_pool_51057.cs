/*
 * Defines seven messages whose members map one to one onto numbered slots of the base field table.
 * Three combine a nested ProtoBaseAct with repeated sub-message lists and Int32 values; four hold
 * only one or two scalars or a single list. The constructor sets the slot count, builds the table
 * and calls reset. reset zeroes scalars, disposes and empties lists, and resets the nested
 * message. Serialize copies every member into its slot before writing. Deserialize resets, reads,
 * then takes the values out of the slots and leaves the list and message slots null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Slot layout: 0 is the nested activity_info, 1 the rewards list, 2 total_gold as Int32 and 3
	/// back_img carried as Bytes in string_value.
	/// </summary>
	public class Proto50105701 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int total_gold;
		 /// <summary>
		 /// This initializer runs before the constructor body, so the first reset finds
		 /// activity_info set and resets it rather than fetching a second instance.
		 /// </summary>
		 public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		 public List<ProtoActReward> rewards = new List<ProtoActReward>();
		 public string back_img = "";
		public Proto50105701()
		{
			m_field_size = 4;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Message;
			field.field_type_name = "ProtoBaseAct";

			// The factory is used only when activity_info is null. That can happen after
			// Deserialize stored a slot that held no ProtoBaseAct.
			if (activity_info != null)
			{
				activity_info.reset();
			}
            else
            {
                activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }

			// The message slot is pointed at activity_info on every reset, while list slots are
			// relinked only when they are null.
			field.object_value = activity_info;
			field = m_field_list[1];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoActReward";

			// Old rewards are disposed one by one before the list is cleared. A null or empty list
			// skips the loop.
			if (rewards != null && rewards.Count > 0)
			{
				for (int i = 0; i < rewards.Count; ++i)
				{
					rewards[i].Dispose();
				}
                            
				rewards.Clear();

			}

			// Deserialize leaves this slot null, so this branch relinks rewards. The else branch
			// clears whatever list the slot still holds.
			if (field.object_value == null)
			{
				field.object_value = rewards;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			total_gold = 0;
			field = m_field_list[3];
			// back_img travels in the Bytes slot through string_value. Both the slot and the
			// member start as the empty string.
			field.field_type = eFieldType.Bytes;
			field.string_value = "";
			back_img = "";
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105701>("Proto50105701",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// All four slots are refilled here because Deserialize unlinks slots 0 and 1. Skipping
			// this would write without the current activity_info and rewards.
			m_field_list[0].object_value = activity_info;
			m_field_list[1].object_value = rewards;
			m_field_list[2].int32_value = total_gold;
			m_field_list[3].string_value = back_img;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];

			// The instance kept by reset is disposed before activity_info is replaced by the read
			// result, which is null if the slot holds no ProtoBaseAct.
			if (activity_info != null)
			{
				activity_info.Dispose();
			}

			activity_info =  field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			list =  field.object_value as IList;

			// The slot is unlinked before the entries are copied, so after this method only
			// rewards references the read items. The source list is then cleared.
			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					rewards.Add(list[i] as ProtoActReward);
				}

				list.Clear();
			}

			field = m_field_list[2];
			total_gold = field.int32_value;
			field = m_field_list[3];
			back_img = field.string_value;
		}
	}
	/// <summary>
	/// Holds a single Int64 slot. exp can therefore hold values beyond the Int32 range, for example
	/// 5000000000, which would not fit in an int32_value slot.
	/// </summary>
	public class Proto50402202 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public long exp;
		public Proto50402202()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Int64;
			field.int64_value = 0;
			exp = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50402202>("Proto50402202",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = exp;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			exp = field.int64_value;
		}
	}
	public class Proto50105648 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int daily_index;
		 public int x;
		 public int y;
		 public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		 public List<PActConRecharReward> data_reward = new List<PActConRecharReward>();
		public Proto50105648()
		{
			// Uses five slots: 0 activity_info, 1 daily_index, 2 x, 3 y, and 4 the data_reward
			// list. The last slot reset touches is index 4.
			m_field_size = 5;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Message;
			field.field_type_name = "ProtoBaseAct";

			if (activity_info != null)
			{
				activity_info.reset();
			}
            else
            {
                activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }

			field.object_value = activity_info;
			field = m_field_list[1];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			daily_index = 0;
			field = m_field_list[2];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			x = 0;
			field = m_field_list[3];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			y = 0;
			// Each old PActConRecharReward is disposed before clearing. If the slot is null, as
			// after a Deserialize, it is relinked to data_reward.
			field = m_field_list[4];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "PActConRecharReward";

			if (data_reward != null && data_reward.Count > 0)
			{
				for (int i = 0; i < data_reward.Count; ++i)
				{
					data_reward[i].Dispose();
				}
                            
				data_reward.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = data_reward;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105648>("Proto50105648",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = activity_info;
			m_field_list[1].int32_value = daily_index;
			m_field_list[2].int32_value = x;
			m_field_list[3].int32_value = y;
			// Slot 4 is reattached to data_reward on every write, because Deserialize left it
			// null.
			m_field_list[4].object_value = data_reward;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];

			// Takes the nested message out of slot 0 first and nulls the slot. The three Int32
			// values and the reward list are then read from slots 1 to 4 in turn.
			if (activity_info != null)
			{
				activity_info.Dispose();
			}

			activity_info =  field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			daily_index = field.int32_value;
			field = m_field_list[2];
			x = field.int32_value;
			field = m_field_list[3];
			y = field.int32_value;
			field = m_field_list[4];
			// Example: two rewards in the stream are appended to data_reward, which reset emptied,
			// giving a count of 2. The slot list is cleared and the slot unlinked.
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					data_reward.Add(list[i] as PActConRecharReward);
				}

				list.Clear();
			}

		}
	}
	/// <summary>
	/// Uses thirteen slots in this order: 0 activity_info, 1 gold_pool, 2 color_pool, 3 eggs_list,
	/// 4 to 7 free_open, free_fresh, free_cd and gold_fresh, 8 reward_record_list, 9
	/// extra_reward_list, and 10 to 12 smash_times, gold_egg_cost and color_egg_cost.
	/// </summary>
	public class Proto50105711 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int free_open;
		 public int free_fresh;
		 public int free_cd;
		 public int gold_fresh;
		 public int smash_times;
		 public int gold_egg_cost;
		 public int color_egg_cost;
		 public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		 public List<ProtoItem> gold_pool = new List<ProtoItem>();
		 public List<ProtoItem> color_pool = new List<ProtoItem>();
		 public List<ProtoCrazyEgg> eggs_list = new List<ProtoCrazyEgg>();
		 public List<ProtoCrazyEggRecord> reward_record_list = new List<ProtoCrazyEggRecord>();
		 public List<ProtoCrazyEggTimesReward> extra_reward_list = new List<ProtoCrazyEggTimesReward>();
		public Proto50105711()
		{
			// Thirteen must cover index 12, the last slot that reset, Serialize and Deserialize
			// touch.
			m_field_size = 13;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Message;
			field.field_type_name = "ProtoBaseAct";

			if (activity_info != null)
			{
				activity_info.reset();
			}
            else
            {
                activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }

			field.object_value = activity_info;
			field = m_field_list[1];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoItem";

			// gold_pool and color_pool both carry ProtoItem, so only their slot indices 1 and 2
			// keep them apart. Each is disposed and cleared on its own.
			if (gold_pool != null && gold_pool.Count > 0)
			{
				for (int i = 0; i < gold_pool.Count; ++i)
				{
					gold_pool[i].Dispose();
				}
                            
				gold_pool.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = gold_pool;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoItem";

			if (color_pool != null && color_pool.Count > 0)
			{
				for (int i = 0; i < color_pool.Count; ++i)
				{
					color_pool[i].Dispose();
				}
                            
				color_pool.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = color_pool;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[3];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoCrazyEgg";

			if (eggs_list != null && eggs_list.Count > 0)
			{
				for (int i = 0; i < eggs_list.Count; ++i)
				{
					eggs_list[i].Dispose();
				}
                            
				eggs_list.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = eggs_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			// Slots 4 to 7 are plain Int32 values that reset zeroes together with their members.
			field = m_field_list[4];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			free_open = 0;
			field = m_field_list[5];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			free_fresh = 0;
			field = m_field_list[6];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			free_cd = 0;
			field = m_field_list[7];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			gold_fresh = 0;
			field = m_field_list[8];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoCrazyEggRecord";

			if (reward_record_list != null && reward_record_list.Count > 0)
			{
				for (int i = 0; i < reward_record_list.Count; ++i)
				{
					reward_record_list[i].Dispose();
				}
                            
				reward_record_list.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = reward_record_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[9];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoCrazyEggTimesReward";

			if (extra_reward_list != null && extra_reward_list.Count > 0)
			{
				for (int i = 0; i < extra_reward_list.Count; ++i)
				{
					extra_reward_list[i].Dispose();
				}
                            
				extra_reward_list.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = extra_reward_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[10];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			smash_times = 0;
			field = m_field_list[11];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			gold_egg_cost = 0;
			field = m_field_list[12];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			color_egg_cost = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105711>("Proto50105711",this);
		}

		/// <summary>
		/// Every slot is refilled from its member before writing. The five list slots and the
		/// message slot are null after a Deserialize and would otherwise not point at the members.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = activity_info;
			m_field_list[1].object_value = gold_pool;
			m_field_list[2].object_value = color_pool;
			m_field_list[3].object_value = eggs_list;
			m_field_list[4].int32_value = free_open;
			m_field_list[5].int32_value = free_fresh;
			m_field_list[6].int32_value = free_cd;
			m_field_list[7].int32_value = gold_fresh;
			m_field_list[8].object_value = reward_record_list;
			m_field_list[9].object_value = extra_reward_list;
			m_field_list[10].int32_value = smash_times;
			m_field_list[11].int32_value = gold_egg_cost;
			m_field_list[12].int32_value = color_egg_cost;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];

			// The kept ProtoBaseAct is disposed before activity_info takes the read instance from
			// slot 0, or null if the slot holds none.
			if (activity_info != null)
			{
				activity_info.Dispose();
			}

			activity_info =  field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					gold_pool.Add(list[i] as ProtoItem);
				}

				list.Clear();
			}

			// The order of this block and the gold_pool block decides which pool gets which
			// entries. Swapping indices 1 and 2 would swap the two ProtoItem lists.
			field = m_field_list[2];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					color_pool.Add(list[i] as ProtoItem);
				}

				list.Clear();
			}

			field = m_field_list[3];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					eggs_list.Add(list[i] as ProtoCrazyEgg);
				}

				list.Clear();
			}

			field = m_field_list[4];
			free_open = field.int32_value;
			field = m_field_list[5];
			free_fresh = field.int32_value;
			field = m_field_list[6];
			free_cd = field.int32_value;
			field = m_field_list[7];
			gold_fresh = field.int32_value;
			// The record and extra-reward lists follow the same pattern: append the read entries,
			// clear the slot list, unlink the slot. An entry of another type becomes null through
			// the as cast.
			field = m_field_list[8];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					reward_record_list.Add(list[i] as ProtoCrazyEggRecord);
				}

				list.Clear();
			}

			field = m_field_list[9];
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					extra_reward_list.Add(list[i] as ProtoCrazyEggTimesReward);
				}

				list.Clear();
			}

			field = m_field_list[10];
			smash_times = field.int32_value;
			field = m_field_list[11];
			gold_egg_cost = field.int32_value;
			field = m_field_list[12];
			color_egg_cost = field.int32_value;
		}
	}
	/// <summary>
	/// Holds two Int32 slots, first_type in 0 and egg_index in 1. Both are zeroed by reset before
	/// each read.
	/// </summary>
	public class Proto10105664 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int first_type;
		 public int egg_index;
		public Proto10105664()
		{
			m_field_size = 2;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			first_type = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			egg_index = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105664>("Proto10105664",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = first_type;
			m_field_list[1].int32_value = egg_index;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			first_type = field.int32_value;
			field = m_field_list[1];
			egg_index = field.int32_value;
		}
	}
	/// <summary>
	/// Holds a single Int32 slot for type, zeroed by reset and copied back after each read.
	/// </summary>
	public class Proto10105665 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int type;
		public Proto10105665()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			type = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105665>("Proto10105665",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
		}
	}
	/// <summary>
	/// Holds a single repeated slot of ProtoDoubleGoldRecord. Its reset disposes the old records
	/// and relinks or clears the slot, in the same way as the larger messages above.
	/// </summary>
	public class Proto80105648 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public List<ProtoDoubleGoldRecord> whole_record = new List<ProtoDoubleGoldRecord>();
		public Proto80105648()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoDoubleGoldRecord";

			if (whole_record != null && whole_record.Count > 0)
			{
				for (int i = 0; i < whole_record.Count; ++i)
				{
					whole_record[i].Dispose();
				}
                            
				whole_record.Clear();

			}

			if (field.object_value == null)
			{
				field.object_value = whole_record;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80105648>("Proto80105648",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = whole_record;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list =  field.object_value as IList;

			field.object_value = null;

			// With zero records in the stream the loop does not run and whole_record stays empty
			// from reset. With n records it ends with exactly n.
			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					whole_record.Add(list[i] as ProtoDoubleGoldRecord);
				}

				list.Clear();
			}

		}
	}
}
