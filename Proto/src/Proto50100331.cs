/*
 * Two-slot pooled message: slot 0 holds a list of ProtoThreeObj entries and slot 1 holds the
 * 64-bit role_id. reset disposes and clears the list entries, and Serialize points the slots at
 * the members. Deserialize moves the entries read into slot 0 over to mate_list, then detaches the
 * slot from that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 伙伴列表
	/// </summary>
	public class Proto50100331:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoThreeObj> mate_list = new List<ProtoThreeObj>();///伙伴信息列表，field1: 伙伴编号, field2：伙伴碎片， field3：状态，0-未解锁剧情，1-已解锁剧情
		public long role_id;///角色ID
		public Proto50100331()
		{
			m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 108;
			temp_field.field_type_name = "ProtoThreeObj";
			// Each entry is disposed before the list is cleared, because after Clear this message
			// no longer holds a reference to it.
			if(this.mate_list != null && this.mate_list.Count > 0)
			{
				for(int i = 0; i < this.mate_list.Count; ++i)
				{
					this.mate_list[i].Dispose();
				}
				this.mate_list.Clear();
			}
			if(temp_field.object_value == null)
			{
				temp_field.object_value = this.mate_list;
			}
			else
			{
				(temp_field.object_value as IList).Clear();
			}
			temp_field = m_field_list[1];
			temp_field.field_type = 2;
			temp_field.int64_value = 0;
			this.role_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100331>("Proto50100331", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.mate_list;
			m_field_list[1].int64_value = this.role_id;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			IList temp_o_list = null;
			temp_field = m_field_list[0];
			// Items are copied with an as cast, so an entry that is not a ProtoThreeObj is added
			// as null. The slot is then set to null and the source list cleared, which leaves
			// mate_list holding the entries.
			temp_o_list = temp_field.object_value as IList;
			temp_field.object_value = null;
			if(temp_o_list != null)
			{
				for(int i = 0; i < temp_o_list.Count; ++i)
				{
					this.mate_list.Add(temp_o_list[i] as ProtoThreeObj);
				}
				temp_o_list.Clear();
			}
			temp_field = m_field_list[1];
			this.role_id = temp_field.int64_value;
		}
	}
}
