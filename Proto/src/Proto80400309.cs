/*
 * Describes one role's team operation in twelve slots of ints, longs, strings and two pooled
 * nested messages, ProtoThreeObj in slot 6 and ProtoTeamInfo in slot 8, both with type code 8.
 * reset zeroes scalars, sets strings to "" and resets each nested message in place or fetches a
 * new one from ProtoFactory, rebinding its slot. Deserialize resets, runs unserialize_stream,
 * copies scalars back and swaps in the nested instances from slots 6 and 8 after disposing the old
 * ones. Dispose returns the message to the pool.
 */
using System;
using Proto;




namespace Proto
{
	public class Proto80400309: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int  oper_type;	// 操作类型：1.加入/申请，2.邀请/自动匹配，3.离开/拒绝/踢出队伍，4.队长变更，5.跟随开启
		public long  role_id;	// 角色ID
		public string  role_name = "";	// 名字
		public int  role_level;	// 等级
		public long  fight_force;	// 战力
		public string  league_name = "";	// 公会名字（为空未加入公会）
		/// <summary>
		/// Created from the ProtoFactory pool with the message; each Deserialize replaces it with
		/// the deserialized instance.
		/// </summary>
		public ProtoThreeObj  other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;	// 其他信息
		public int  career;	// 职业
		public ProtoTeamInfo  team_goal = ProtoFactory.Instance().create_instance("ProtoTeamInfo") as ProtoTeamInfo;	// 队伍目标概况
		public int  profession;	// 转职形象
		public int  head_frame;	// 头像框
		public string  role_head_name = "";	// 头像


		public Proto80400309() {
			// Twelve, matching slots 0 through 11 used by reset, Serialize and Deserialize.
			m_field_size = (ulong)12;
			init_fields();
			reset();
			
		}
				
		//@brief 每次从对象池创建或取出的实例都会调用该方法；
		//@brief 与构造函数的区别是，构造函数只有new的时候才执行；
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			oper_type = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			role_name = "";
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			role_level = 0;
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			fight_force = 0;
			field = m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			// reset reuses other_info through its own reset and creates one from the factory only
			// when the member is null; the slot then points at that instance.
			field = m_field_list[6];
			field.field_type = 8;
			field.field_type_name = "ProtoThreeObj";
			if(other_info != null) {
				other_info.reset();
			} else {
				other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
			}
			field.object_value = other_info;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
			field = m_field_list[8];
			field.field_type = 8;
			field.field_type_name = "ProtoTeamInfo";
			if(team_goal != null) {
				team_goal.reset();
			} else {
				team_goal = ProtoFactory.Instance().create_instance("ProtoTeamInfo") as ProtoTeamInfo;
			}
			field.object_value = team_goal;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			head_frame = 0;
			field = m_field_list[11];
			field.field_type = 7;
			field.string_value = "";
			role_head_name = "";
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400309>("Proto80400309", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper_type;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].string_value = role_name;
			m_field_list[3].int32_value = role_level;
			m_field_list[4].int64_value = fight_force;
			m_field_list[5].string_value = league_name;
			// Nested members are bound by reference rather than copied, so slots 6 and 8 point at
			// other_info and team_goal themselves.
			m_field_list[6].object_value = other_info;
			m_field_list[7].int32_value = career;
			m_field_list[8].object_value = team_goal;
			m_field_list[9].int32_value = profession;
			m_field_list[10].int32_value = head_frame;
			m_field_list[11].string_value = role_head_name;
			serialize_stream(stream);
		}
				
		//@brief 反序列化
		//@para stream 将制定tcp流数据反序列化为成员变量
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first clears stale scalars from a prior pooled use and rebinds slots 6 and
			// 8 to the current nested instances.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			oper_type = field.int32_value;
			field = m_field_list[1];
			role_id = field.int64_value;
			field = m_field_list[2];
			role_name = field.string_value;
			field = m_field_list[3];
			role_level = field.int32_value;
			field = m_field_list[4];
			fight_force = field.int64_value;
			field = m_field_list[5];
			league_name = field.string_value;
			field = m_field_list[6];
			// other_info is recycled before slot 6's instance replaces it; nulling the slot leaves
			// this member as its only holder here.
			if(other_info != null)
			{
				other_info.Dispose();
			}
			other_info= field.object_value as ProtoThreeObj;
			field.object_value = null;
			field = m_field_list[7];
			career = field.int32_value;
			field = m_field_list[8];
			// The same swap is done for team_goal through slot 8.
			if(team_goal != null)
			{
				team_goal.Dispose();
			}
			team_goal= field.object_value as ProtoTeamInfo;
			field.object_value = null;
			field = m_field_list[9];
			profession = field.int32_value;
			field = m_field_list[10];
			head_frame = field.int32_value;
			field = m_field_list[11];
			// The last of the three strings, read from string_value of slot 11.
			role_head_name = field.string_value;
		}
#endregion
	};
}
