/*
 * Pooled message classes that move public ints, longs and lists into an indexed ProtoField slot
 * table for the shared ProtoMessage stream code, and back out again. Each constructor sets the
 * slot count, calls init_fields, then reset, which stamps each slot's type code and zeroes or
 * empties both the slot and its public field. Serialize copies the public fields into the slots
 * and calls serialize_stream. Deserialize resets, calls unserialize_stream, then copies scalars
 * out and detaches lists from their slots. Dispose returns the instance to the ProtoFactory pool
 * under its runtime type name, and reset recycles list elements that are messages.
 */
using System;
using System.Collections.Generic;
namespace Proto 
{
	/// <summary>
	/// Two int32 slots, color at 0 and id at 1. Serialize and Deserialize must use the same
	/// indexes, or the two values swap on a round trip.
	/// </summary>
	public class Proto11401861 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int id;
		public Proto11401861()
		{
			// Slot count given to init_fields; it must cover the highest index used below, here 1.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			// The type code is the message type plus the plain-field flag. The slot value and the
			// public field are zeroed together so both start at 0.
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			id = 0;
		}
		public void Dispose()
		{
			// Returns the instance to the factory pool under its runtime type name rather than
			// releasing it.
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset first, so a value the stream does not set stays 0 instead of keeping what a
			// pooled instance held before.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.color = (int)field.int32_value;
			field = m_field_list[1];
			this.id = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	/// <summary>
	/// Same layout as Proto11401861. Because Dispose keys the pool by GetType().Name, each of these
	/// same-shaped classes is pooled separately.
	/// </summary>
	public class Proto11401862 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int id;
		public Proto11401862()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.color = (int)field.int32_value;
			field = m_field_list[1];
			this.id = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	/// <summary>
	/// Same two-slot layout again, with its own pool entry under this class name.
	/// </summary>
	public class Proto11401863 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int id;
		public Proto11401863()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.color = (int)field.int32_value;
			field = m_field_list[1];
			this.id = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	public class Proto11401864 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<int> item_index = new List<int>();
		public Proto11401864()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			// A list of plain int32 values. No type name is set and the elements are not disposed,
			// since they are not pooled messages.
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_LIST;
			item_index.Clear();
			// The slot gets item_index itself when it is empty, as on the first reset or after
			// Deserialize nulled it; otherwise its list is emptied.
			if(null == filed.object_value)
			{
				filed.object_value = item_index;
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
			// The live item_index list is placed in the slot, so the serializer reads it directly
			// rather than a copy.
			m_field_list[0].object_value = this.item_index;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Unlike the message lists, the ints are not copied: item_index is replaced by the
			// slot's list object. The slot is then nulled, so the next reset hands that list to
			// the slot again.
			this.item_index = (field.object_value as List<int>);
			field.object_value = null;
		}
	}
}
namespace Proto 
{
	/// <summary>
	/// One int32 slot, type. Serialize writes it at index 0, and Deserialize reads it back after
	/// reset zeroed it.
	/// </summary>
	public class Proto11401866 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto11401866()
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
			type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.type = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	public class Proto51401860 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoFantasySoul> fantasy_soul = new List<ProtoFantasySoul>();
		public int color_type;
		public List<ProtoPairDouble> total_prop = new List<ProtoPairDouble>();
		public long fantasy_soul_stone;
		public Proto51401860()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			// The type name gives the element message type, matching the element type of
			// fantasy_soul.
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoFantasySoul";
			// Every ProtoFantasySoul goes back to the pool before the list is emptied, so none may
			// still be used elsewhere after reset.
			if (null != fantasy_soul && 0 < fantasy_soul.Count)
			{
				for (int i = 0; i < fantasy_soul.Count; ++i)
				{
					fantasy_soul[i].Dispose();
				}
				fantasy_soul.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = fantasy_soul;
			}
			else
			{
				(filed.object_value as System.Collections.IList).Clear();
			}
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color_type = 0;
			filed = m_field_list[2];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoPairDouble";
			if (null != total_prop && 0 < total_prop.Count)
			{
				for (int i = 0; i < total_prop.Count; ++i)
				{
					total_prop[i].Dispose();
				}
				total_prop.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = total_prop;
			}
			else
			{
				(filed.object_value as System.Collections.IList).Clear();
			}
			filed = m_field_list[3];
			// An int64 slot: the value lives in int64_value, not int32_value, and Deserialize
			// reads it back as long.
			filed.field_type = (int)ProtoMessageType.TYPE_INT64 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int64_value = 0;
			fantasy_soul_stone = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// All four slots are refilled from the public fields, since Deserialize leaves the
			// list slots null.
			m_field_list[0].object_value = this.fantasy_soul;
			m_field_list[1].int32_value = this.color_type;
			m_field_list[2].object_value = this.total_prop;
			m_field_list[3].int64_value = this.fantasy_soul_stone;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			// One IList local serves both list slots. Each slot is nulled as soon as its list is
			// taken, so the elements end up held only by the public lists.
			System.Collections.IList list = null;
			field = m_field_list[0];
			list = (field.object_value as System.Collections.IList);
			// Nulling slot 0 here means the next reset assigns fantasy_soul to it again.
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.fantasy_soul.Add(list[i] as ProtoFantasySoul);
				}
				// Emptying the read list after copying leaves it with no references to the
				// elements now held by fantasy_soul.
				list.Clear ();
			}
			field = m_field_list[1];
			this.color_type = (int)field.int32_value;
			field = m_field_list[2];
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.total_prop.Add(list[i] as ProtoPairDouble);
				}
				list.Clear ();
			}
			field = m_field_list[3];
			this.fantasy_soul_stone = (long)field.int64_value;
		}
	}
}
namespace Proto 
{
	/// <summary>
	/// A single int32 slot for color_type, set from and read back into the public field.
	/// </summary>
	public class Proto11401860 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color_type;
		public Proto11401860()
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
			color_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.color_type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.color_type = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	public class Proto51401861 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int id;
		public List<ProtoPairDouble> total_prop = new List<ProtoPairDouble>();
		public Proto51401861()
		{
			// Three slots: color, id and the total_prop list at index 2.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			id = 0;
			filed = m_field_list[2];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoPairDouble";
			// If total_prop has entries, each is disposed and the list cleared; an empty list
			// skips the loop.
			if (null != total_prop && 0 < total_prop.Count)
			{
				for (int i = 0; i < total_prop.Count; ++i)
				{
					total_prop[i].Dispose();
				}
				total_prop.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = total_prop;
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
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.id;
			// The public list itself is placed in slot 2; the serializer does not get a copy.
			m_field_list[2].object_value = this.total_prop;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.color = (int)field.int32_value;
			field = m_field_list[1];
			this.id = (int)field.int32_value;
			field = m_field_list[2];
			// For example, if the stream leaves two ProtoPairDouble entries in slot 2, both are
			// appended to total_prop, which reset emptied. The read list is then cleared, and slot
			// 2 stays null until the next reset or Serialize.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.total_prop.Add(list[i] as ProtoPairDouble);
				}
				list.Clear ();
			}
		}
	}
}
namespace Proto 
{
	public class Proto51401862 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int id;
		public int intensify_lvl;
		public List<ProtoPairDouble> total_prop = new List<ProtoPairDouble>();
		public long fantasy_soul_stone;
		public Proto51401862()
		{
			// Five slots, so indexes 0 through 4 are valid below.
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			id = 0;
			filed = m_field_list[2];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			intensify_lvl = 0;
			// Slot 3 is fantasy_soul_stone and slot 4 is total_prop, the reverse of their
			// declaration order. The slot index, not the declaration, fixes the layout, and
			// Serialize and Deserialize follow it.
			filed = m_field_list[3];
			filed.field_type = (int)ProtoMessageType.TYPE_INT64 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int64_value = 0;
			fantasy_soul_stone = 0;
			filed = m_field_list[4];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoPairDouble";
			// As in the other lists, each old ProtoPairDouble is returned to the pool before
			// total_prop is emptied.
			if (null != total_prop && 0 < total_prop.Count)
			{
				for (int i = 0; i < total_prop.Count; ++i)
				{
					total_prop[i].Dispose();
				}
				total_prop.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = total_prop;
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
			// Slot 3 gets the long and slot 4 the list, matching reset.
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.id;
			m_field_list[2].int32_value = this.intensify_lvl;
			m_field_list[3].int64_value = this.fantasy_soul_stone;
			m_field_list[4].object_value = this.total_prop;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset first disposes the old pair entries and zeroes all scalars, so a reused
			// instance starts empty before reading.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.color = (int)field.int32_value;
			field = m_field_list[1];
			this.id = (int)field.int32_value;
			field = m_field_list[2];
			this.intensify_lvl = (int)field.int32_value;
			field = m_field_list[3];
			// The int64 slot is read before the list at index 4, the same order reset and
			// Serialize use.
			this.fantasy_soul_stone = (long)field.int64_value;
			field = m_field_list[4];
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.total_prop.Add(list[i] as ProtoPairDouble);
				}
				list.Clear ();
			}
		}
	}
}
namespace Proto 
{
	public class Proto51401863 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int id;
		public int star_lvl;
		public List<ProtoPairDouble> total_prop = new List<ProtoPairDouble>();
		public Proto51401863()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			color = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			id = 0;
			filed = m_field_list[2];
			// star_lvl takes slot 2, so total_prop moves to slot 3 in this class.
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			star_lvl = 0;
			filed = m_field_list[3];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoPairDouble";
			if (null != total_prop && 0 < total_prop.Count)
			{
				for (int i = 0; i < total_prop.Count; ++i)
				{
					total_prop[i].Dispose();
				}
				total_prop.Clear();
			}
			if(null == filed.object_value)
			{
				filed.object_value = total_prop;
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
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.id;
			m_field_list[2].int32_value = this.star_lvl;
			m_field_list[3].object_value = this.total_prop;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.color = (int)field.int32_value;
			field = m_field_list[1];
			this.id = (int)field.int32_value;
			field = m_field_list[2];
			this.star_lvl = (int)field.int32_value;
			field = m_field_list[3];
			// The read list is detached from slot 3, its entries are copied into total_prop, and
			// then it is emptied.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.total_prop.Add(list[i] as ProtoPairDouble);
				}
				list.Clear ();
			}
		}
	}
}
namespace Proto 
{
	public class Proto51401865 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoServantSkill> star_soul_skill = new List<ProtoServantSkill>();
		public int star_soul_lvl;
		public int break_count;
		public int pass_count;
		public Proto51401865()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot 0 is star_soul_lvl, although star_soul_skill is declared first. The skill list
			// sits at slot 2, between break_count and pass_count.
			ProtoField filed = m_field_list[0];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			star_soul_lvl = 0;
			filed = m_field_list[1];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			break_count = 0;
			filed = m_field_list[2];
			filed.field_type = (int)ProtoMessageType.TYPE_EMBEDDED_MESSAGE + (int)ProtoFiledType.FD_TYPE_LIST;
			filed.field_type_name = "ProtoServantSkill";
			// Each ProtoServantSkill is recycled to the pool before the list is cleared.
			if (null != star_soul_skill && 0 < star_soul_skill.Count)
			{
				for (int i = 0; i < star_soul_skill.Count; ++i)
				{
					star_soul_skill[i].Dispose();
				}
				star_soul_skill.Clear();
			}
			// The slot is given star_soul_skill only when empty. If it still holds the list set by
			// an earlier Serialize, which is star_soul_skill itself, that list is cleared instead.
			if(null == filed.object_value)
			{
				filed.object_value = star_soul_skill;
			}
			else
			{
				(filed.object_value as System.Collections.IList).Clear();
			}
			filed = m_field_list[3];
			filed.field_type = (int)ProtoMessageType.TYPE_INT32 + (int)ProtoFiledType.FD_TYPE_NORMAL;
			filed.int32_value = 0;
			pass_count = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Values go into the slots in index order with the skill list at 2, so the order
			// serialize_stream sees follows the slots, not the declarations.
			m_field_list[0].int32_value = this.star_soul_lvl;
			m_field_list[1].int32_value = this.break_count;
			m_field_list[2].object_value = this.star_soul_skill;
			m_field_list[3].int32_value = this.pass_count;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.star_soul_lvl = (int)field.int32_value;
			field = m_field_list[1];
			this.break_count = (int)field.int32_value;
			field = m_field_list[2];
			list = (field.object_value as System.Collections.IList);
			// Nulling slot 2 after taking its list leaves star_soul_skill as the only holder of
			// the skills read from the stream.
			field.object_value = null;
			if (null != list)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					this.star_soul_skill.Add(list[i] as ProtoServantSkill);
				}
				list.Clear ();
			}
			field = m_field_list[3];
			// pass_count is read from slot 3 after the list, the last index covered by
			// m_field_size 4.
			this.pass_count = (int)field.int32_value;
		}
	}
}
namespace Proto 
{
	/// <summary>
	/// Same single int32 layout as Proto11401866, but pooled separately under this class name.
	/// </summary>
	public class Proto51401866 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto51401866()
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
			type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(this.GetType().Name, this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.type = (int)field.int32_value;
		}
	}
}
