/*
 * Pooled five-slot message: slot 0 holds a list of ProtoSoulEquipPart entries and slots 1 to 4
 * hold the four suit counts and levels as 32-bit integers. reset disposes and clears the list and
 * zeroes the integers. Serialize points slot 0 at the member list and copies the integers.
 * Deserialize moves the entries read into soul_equip_info before copying the integers out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 魂装信息
	/// </summary>
	public class Proto51405420:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoSoulEquipPart> soul_equip_info = new List<ProtoSoulEquipPart>();///魂装部位信息
		public int suit_prop_count;///魂装属性加成个数
		public int suit_prop_level;///魂装属性加成阶数
		public int suit_skill_count;///魂装技能加成个数
		public int suit_skill_level;///魂装技能加成阶数
		public Proto51405420()
		{
			m_field_size = 5;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoSoulEquipPart";
			// Entries are disposed first, then the list is cleared. If the slot already holds a
			// list, that list is cleared too; otherwise the slot is pointed at soul_equip_info.
			if(this.soul_equip_info != null && this.soul_equip_info.Count > 0)
			{
				for(int i = 0; i < this.soul_equip_info.Count; ++i)
				{
					this.soul_equip_info[i].Dispose();
				}
				this.soul_equip_info.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.soul_equip_info;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[1];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.suit_prop_count = 0;
			temp_field = m_field_list[2];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.suit_prop_level = 0;
			temp_field = m_field_list[3];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.suit_skill_count = 0;
			temp_field = m_field_list[4];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.suit_skill_level = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405420>("Proto51405420", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.soul_equip_info;
			m_field_list[1].int32_value = this.suit_prop_count;
			m_field_list[2].int32_value = this.suit_prop_level;
			m_field_list[3].int32_value = this.suit_skill_count;
			m_field_list[4].int32_value = this.suit_skill_level;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			IList temp_o_list = null;
			temp_field = m_field_list[0];
			// Slot 0 is set to null after its list is taken, and that list is cleared once its
			// items are appended with a ProtoSoulEquipPart cast, so of this message's members only
			// soul_equip_info keeps the entries.
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.soul_equip_info.Add(temp_o_list[i] as ProtoSoulEquipPart);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[1];
			this.suit_prop_count = temp_field.int32_value;
			temp_field = m_field_list[2];
			this.suit_prop_level = temp_field.int32_value;
			temp_field = m_field_list[3];
			this.suit_skill_count = temp_field.int32_value;
			temp_field = m_field_list[4];
			this.suit_skill_level = temp_field.int32_value;
		}
	}
}
