/*
 * Defines five small messages. Four hold only Int32 values, and one pairs a repeated
 * ProtoSkillInfo list with an Int32. Each constructor sets the slot count, builds the base field
 * table through init_fields and calls reset. Serialize copies the members into their slots before
 * the base writer runs; Deserialize resets, reads through the base reader, then copies the slot
 * values back into the members. Dispose hands the instance to the factory under a key string equal
 * to its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class Proto11404211 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int part;
		public Proto11404211()
		{
			// One slot is enough, because reset and both stream methods touch only index 0.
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
			part = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404211>("Proto11404211",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			part = field.int32_value;
		}
	}
	/// <summary>
	/// Uses the same layout as the message above, part in slot 0, with cur_lvl added as Int32 in
	/// slot 1. Both start at zero after reset.
	/// </summary>
	public class Proto51404211 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int part;
		 public int cur_lvl;
		public Proto51404211()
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
			part = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			cur_lvl = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404211>("Proto51404211",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			m_field_list[1].int32_value = cur_lvl;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			part = field.int32_value;
			field = m_field_list[1];
			cur_lvl = field.int32_value;
		}
	}
	public class Proto11401440 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int id;
		 public int state;
		public Proto11401440()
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
			id = 0;
			field = m_field_list[1];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			state = 0;
		}
        
		/// <summary>
		/// The key string equals the class name, as in every class here. When a class is copied,
		/// both the type argument and the key have to be changed.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401440>("Proto11401440",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = state;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
			field = m_field_list[1];
			state = field.int32_value;
		}
	}
	public class Proto11401450 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int state;
		public Proto11401450()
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
			state = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401450>("Proto11401450",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = state;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Without this reset, a pooled instance would keep its last state whenever the read
			// leaves slot 0 unchanged.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			state = field.int32_value;
		}
	}
	/// <summary>
	/// Slot 0 holds the repeated skill list and slot 1 holds fight_force, the reverse of the order
	/// the members are declared in.
	/// </summary>
	public class Proto51401406 : ProtoMessage, IDisposable, IObjectInPool
	{
		 public int fight_force;
		 public List<ProtoSkillInfo> skill_list = new List<ProtoSkillInfo>();
		public Proto51401406()
		{
			m_field_size = 2;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = eFieldType.RepeatedMessage;
			field.field_type_name = "ProtoSkillInfo";

			// Each ProtoSkillInfo is disposed before the list is emptied. An empty or null list
			// skips this block entirely.
			if (skill_list != null && skill_list.Count > 0)
			{
				for (int i = 0; i < skill_list.Count; ++i)
				{
					skill_list[i].Dispose();
				}
                            
				skill_list.Clear();

			}

			// The slot is null after any Deserialize, so reset links skill_list in again.
			// Otherwise the list the slot holds is cleared.
			if (field.object_value == null)
			{
				field.object_value = skill_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = eFieldType.Int32;
			field.int32_value = 0;
			fight_force = 0;
		}
        
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401406>("Proto51401406",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = skill_list;
			m_field_list[1].int32_value = fight_force;
		    
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			// Example: a stream with three skills leaves a slot list of three. They are appended
			// to skill_list, which reset has emptied, and the slot list is then cleared and the
			// slot set to null, so skill_list ends with exactly three.
			list =  field.object_value as IList;

			field.object_value = null;

			if (list != null)
			{
				for (int i = 0,icnt = list.Count; i < icnt; i++)
				{
					skill_list.Add(list[i] as ProtoSkillInfo);
				}

				list.Clear();
			}

			field = m_field_list[1];
			fight_force = field.int32_value;
		}
	}
}
