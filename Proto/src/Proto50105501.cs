/*
 * Pooled message with three ProtoTeamer lists in slots 0 to 2 and one nested ProtoThreeObj,
 * other_info, in slot 3. reset disposes and empties the lists and resets or recreates other_info.
 * Serialize points each slot at its member, and Deserialize moves the list entries in and swaps in
 * the nested object read from slot 3.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 寻找队伍响应
	/// </summary>
	public class Proto50105501:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTeamer> near_list = new List<ProtoTeamer>();///附近队伍
		public List<ProtoTeamer> league_list = new List<ProtoTeamer>();///行会队伍
		public List<ProtoTeamer> friend_list = new List<ProtoTeamer>();///好友队伍
		/// <summary>
		/// The field initializer takes other_info from ProtoFactory when the message is built;
		/// reset creates another one only if this member is null.
		/// </summary>
		public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;///是否有好友队伍   field1=field2=0 ：没有好友队伍，就查询同服好友队伍
		//field1： 0 ，有好友队伍
		//field2： 1 ，同服好有队伍
		public Proto50105501()
		{
			m_field_size = 4;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoTeamer";
			if(this.near_list != null && this.near_list.Count > 0)
			{
				for(int i = 0; i < this.near_list.Count; ++i)
				{
					this.near_list[i].Dispose();
				}
				this.near_list.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.near_list;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[1];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoTeamer";
			if(this.league_list != null && this.league_list.Count > 0)
			{
				for(int i = 0; i < this.league_list.Count; ++i)
				{
					this.league_list[i].Dispose();
				}
				this.league_list.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.league_list;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[2];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoTeamer";
			if(this.friend_list != null && this.friend_list.Count > 0)
			{
				for(int i = 0; i < this.friend_list.Count; ++i)
				{
					this.friend_list[i].Dispose();
				}
				this.friend_list.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.friend_list;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			// Slot 3 holds a single object, not a list: it uses tag 8 with the type name
			// ProtoThreeObj. After reset the slot is unconditionally pointed at the current
			// other_info.
			temp_field = m_field_list[3];
			temp_field.field_type = 8;
			temp_field.field_type_name = "ProtoThreeObj";
			// An existing other_info is reset in place; only a null one is replaced with a fresh
			// instance from ProtoFactory.
			if(this.other_info != null)
			{
				this.other_info.reset();
			}
			else
			{
				this.other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
			}
			temp_field.object_value = this.other_info;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105501>("Proto50105501", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.near_list;
			m_field_list[1].object_value = this.league_list;
			m_field_list[2].object_value = this.friend_list;
			m_field_list[3].object_value = this.other_info;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			IList temp_o_list = null;
			temp_field = m_field_list[0];
			// Entries move from the slot's list into near_list, after which the slot is set to
			// null and the source list cleared. The same steps follow for league_list and
			// friend_list, each cast to ProtoTeamer.
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.near_list.Add(temp_o_list[i] as ProtoTeamer);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[1];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.league_list.Add(temp_o_list[i] as ProtoTeamer);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[2];
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.friend_list.Add(temp_o_list[i] as ProtoTeamer);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[3];
			// The previous other_info is disposed before it is replaced by whatever the stream
			// left in slot 3. If that object is not a ProtoThreeObj, the as cast leaves other_info
			// null.
			if (this.other_info != null)
			{
				this.other_info.Dispose();
			}
			this.other_info = temp_field.object_value as ProtoThreeObj;
			// Clearing the slot detaches the new other_info from it; reset and Serialize each
			// point the slot back at the member.
			temp_field.object_value = null;
		}
	}
}
