/*
 * Holds team state: a list of pooled ProtoTeamer members (slot 0, type code 108), the leader ID,
 * three int settings, a nested pooled ProtoTeamInfo (slot 5, type code 8) and an int flag. This
 * instance owns its child messages: reset disposes each teamer and resets team_info in place, and
 * Deserialize moves the received teamers into teamer_set and disposes the previous team_info
 * before adopting the new one. Serialize binds the list and object to their slots before
 * serialize_stream, and Dispose recycles the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;




namespace Proto
{
// 队伍信息

	public class Proto80400306: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoTeamer> teamer_set = new System.Collections.Generic.List<ProtoTeamer>();	// 队伍成员列表（可用于添加多个目标玩家，最大3个）
		public long  leader_id;	// 队长ID，0：没有队伍
		public int  no_team;	// 队伍人数不足时是否参与匹配1参与0不参与
		public int  auto_invite;	// 自动邀请0不自动邀请1自动邀请
		public int  auto_accept;	// 自动接受0不自动组队1自动组队
		public ProtoTeamInfo  team_info = ProtoFactory.Instance().create_instance("ProtoTeamInfo") as ProtoTeamInfo;	// 我这个队伍的概况（玩家1.0.3.12.0前端必须从80400309更新取）
		public int  is_travel;	// 是否飞升1、飞升0、未飞升


		public Proto80400306() {
			m_field_size = (ulong)7;
			init_fields();
			reset();
			
		}
				
		//@brief 每次从对象池创建或取出的实例都会调用该方法；
		//@brief 与构造函数的区别是，构造函数只有new的时候才执行；
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
			// Each teamer is returned to its pool before Clear, because Clear only drops the
			// references.
			if(teamer_set != null && teamer_set.Count > 0) {
				for(int index=0; index<teamer_set.Count; ++index)
				{
					teamer_set[index].Dispose();
				}
				teamer_set.Clear();
			}
			// The slot is null after a Deserialize and is then bound to teamer_set; otherwise the
			// list it still references is emptied.
			if(field.object_value == null) {
				field.object_value = teamer_set;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			leader_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			no_team = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			auto_invite = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			auto_accept = 0;
			field = m_field_list[5];
			field.field_type = 8;
			field.field_type_name = "ProtoTeamInfo";
			// A null team_info is recreated from the factory; either way slot 5 is rebound to it
			// below.
			if(team_info != null) {
				team_info.reset();
			} else {
				team_info = ProtoFactory.Instance().create_instance("ProtoTeamInfo") as ProtoTeamInfo;
			}
			field.object_value = team_info;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_travel = 0;
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400306>("Proto80400306", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = teamer_set;
			m_field_list[1].int64_value = leader_id;
			m_field_list[2].int32_value = no_team;
			m_field_list[3].int32_value = auto_invite;
			m_field_list[4].int32_value = auto_accept;
			m_field_list[5].object_value = team_info;
			m_field_list[6].int32_value = is_travel;
			serialize_stream(stream);
		}
				
		//@brief 反序列化
		//@para stream 将制定tcp流数据反序列化为成员变量
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			// The slot's list is detached, its teamers are appended to teamer_set (emptied by
			// reset), and the list is then cleared so each teamer has one owner.
			list = field.object_value as IList;
			field.object_value = null;
			if(list != null)
			{
				for(int index=0; index<list.Count; ++index)
					teamer_set.Add( list[index] as ProtoTeamer );
				list.Clear();
			}
			field = m_field_list[1];
			leader_id = field.int64_value;
			field = m_field_list[2];
			no_team = field.int32_value;
			field = m_field_list[3];
			auto_invite = field.int32_value;
			field = m_field_list[4];
			auto_accept = field.int32_value;
			field = m_field_list[5];
			// The previous team_info is recycled before the instance in slot 5 replaces it, and
			// the slot is nulled to drop its extra reference.
			if(team_info != null)
			{
				team_info.Dispose();
			}
			team_info= field.object_value as ProtoTeamInfo;
			field.object_value = null;
			field = m_field_list[6];
			is_travel = field.int32_value;
		}
#endregion
	};
}
