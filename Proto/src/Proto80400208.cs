/*
 * Carries a scene broadcast of 44 values about one role: identity, appearance IDs, league, partner
 * and status flags. Every member is a scalar: six longs, two strings and thirty-six ints, each
 * bound to the m_field_list slot at the same position as its declaration. reset, Serialize and
 * Deserialize walk slots 0 to 43 in that one order. Serialize copies members into the slots and
 * calls serialize_stream; Deserialize resets, runs unserialize_stream and copies the slots back;
 * Dispose recycles the instance.
 */
using System;
using Proto;




namespace Proto
{
// 进入场景广播

	public class Proto80400208: ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0 is a 64-bit value; like the other long members it travels in int64_value, not
		/// int32_value.
		/// </summary>
		public long  role_id;	// 角色id
		public int  update_type;	// 更新类型 1更新  2删除
		public int  mount_id;	// 坐骑
		public int  weapon_id;	// 武器
		public int  clothes_id;	// 衣服
		public int  fashion_weapon;	// 时装武器
		public int  fashion_id;	// 时装
		public int  fashion_clothes;	// 时装衣服
		public int  fashion_hat;	// 时装头饰
		public int  cur_label;	// 当前称号，为0时没有称号
		/// <summary>
		/// Slot 10 is a long, sent alongside league_name in slot 11; reset gives both empty
		/// defaults, 0 and "".
		/// </summary>
		public long  league_id;	// 联盟编号0:表示无帮派
		/// <summary>
		/// Strings start as the empty string rather than null, both here and in reset, so a fresh
		/// or reset message holds "".
		/// </summary>
		public string  league_name = "";	// 联盟名字
		public int  vip_type;	// VIP类型
		/// <summary>
		/// Slot 13 is kept separate from role_id in slot 0; both are longs carried in int64_value.
		/// </summary>
		public long  src_role_id;	// 原始角色id
		public int  role_level;	// 角色等级
		public int  weapon_lvl;	// 武器等级
		public int  is_protect;	// 是否保护状态0不保护1保护 
		public int  value;	// 合服名人的数值 1出走2围剿
		public int  mw_id;	// 修罗武神形象，0表示 无
		public int  mw_rank_lvl;	// 修罗武神等阶
		public int  sword_pool;	// 剑池形象，0表示 无
		public int  hotspring_status;	// 角色正在泡温泉1有2没有
		/// <summary>
		/// Slot 22 (long) is paired with partner_name in slot 23 (string); both reset to 0 and "".
		/// </summary>
		public long  partner_id;	// 结伴道侣的角色id，没有结:0
		public string  partner_name = "";	// 结伴道侣的名字
		public long  wedding_id;	// 证m[1].int32是婚配关系0（此时没有道侣）
		public int  wedding_type;	// 夫妻类型1结婚2离婚
		public int  transfer_id;	// 转职形象
		public int  military_rank;	// 军衔
		public int  wing_id;	// 翅膀
		/// <summary>
		/// Declared long even though the neighbouring shape and ID members are int, so slot 29 uses
		/// type code 2 and int64_value.
		/// </summary>
		public long  servant_shape;	// 随从形象，0表示 无
		public int  ser_weapon;	// 随从武器
		public int  ser_mount;	// 随从坐骑
		public int  ser_wing;	// 随从翅膀
		public int  fairy_shape;	// 精灵幻化
		public int  spoor_shape;	// 仙宠形象
		public int  longmai_exterior;	// 龙脉之力龙象形象，0表示 无
		public int  ascription_state;	// 天命遗佑状态1VIP2异次元
		public int  fairy_id;	// 式神
		public int  fashion_head_frame;	// 时装头像框
		public int  fashion_background_id;	// 时装背景
		public int  occupy_state;	// 1：占领状态
		public int  cloak;	// 披风
		public int  sun_bath;	// 晒太阳坐骑id
		public int  custom_label;	// 自定义时装


		public Proto80400208() {
			// Matches the 44 members; reset, Serialize and Deserialize index slots 0 through 43.
			m_field_size = (ulong)44;
			init_fields();
			reset();
			
		}
				
		//@brief 每次从对象池创建或取出的实例都会调用该方法；
		//@brief 与构造函数的区别是，构造函数只有new的时候才执行；
		public void reset() {
			// Each slot gets its type code here as well as a zero value, and the member is zeroed
			// to match; for example slot 10, league_id, gets code 2 and int64_value 0, while slot
			// 11, league_name, gets code 7 and "".
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			update_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			mount_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			weapon_id = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			clothes_id = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_id = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_hat = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			cur_label = 0;
			field = m_field_list[10];
			field.field_type = 2;
			field.int64_value = 0;
			league_id = 0;
			// Slot 11 is the first string slot: code 7 with string_value set to "", the same
			// default as the member.
			field = m_field_list[11];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;
			field = m_field_list[13];
			field.field_type = 2;
			field.int64_value = 0;
			src_role_id = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			role_level = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			weapon_lvl = 0;
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			is_protect = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			value = 0;
			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			mw_id = 0;
			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			mw_rank_lvl = 0;
			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			sword_pool = 0;
			field = m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			hotspring_status = 0;
			// Slot 22 starts the partner group: a long ID, then the name string in slot 23 and
			// another long in slot 24.
			field = m_field_list[22];
			field.field_type = 2;
			field.int64_value = 0;
			partner_id = 0;
			field = m_field_list[23];
			field.field_type = 7;
			field.string_value = "";
			partner_name = "";
			field = m_field_list[24];
			field.field_type = 2;
			field.int64_value = 0;
			wedding_id = 0;
			field = m_field_list[25];
			field.field_type = 1;
			field.int32_value = 0;
			wedding_type = 0;
			field = m_field_list[26];
			field.field_type = 1;
			field.int32_value = 0;
			transfer_id = 0;
			field = m_field_list[27];
			field.field_type = 1;
			field.int32_value = 0;
			military_rank = 0;
			field = m_field_list[28];
			field.field_type = 1;
			field.int32_value = 0;
			wing_id = 0;
			// Slot 29 is the last long slot; slots 30 to 43 are all ints with code 1.
			field = m_field_list[29];
			field.field_type = 2;
			field.int64_value = 0;
			servant_shape = 0;
			field = m_field_list[30];
			field.field_type = 1;
			field.int32_value = 0;
			ser_weapon = 0;
			field = m_field_list[31];
			field.field_type = 1;
			field.int32_value = 0;
			ser_mount = 0;
			field = m_field_list[32];
			field.field_type = 1;
			field.int32_value = 0;
			ser_wing = 0;
			field = m_field_list[33];
			field.field_type = 1;
			field.int32_value = 0;
			fairy_shape = 0;
			field = m_field_list[34];
			field.field_type = 1;
			field.int32_value = 0;
			spoor_shape = 0;
			field = m_field_list[35];
			field.field_type = 1;
			field.int32_value = 0;
			longmai_exterior = 0;
			field = m_field_list[36];
			field.field_type = 1;
			field.int32_value = 0;
			ascription_state = 0;
			field = m_field_list[37];
			field.field_type = 1;
			field.int32_value = 0;
			fairy_id = 0;
			field = m_field_list[38];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_head_frame = 0;
			field = m_field_list[39];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_background_id = 0;
			field = m_field_list[40];
			field.field_type = 1;
			field.int32_value = 0;
			occupy_state = 0;
			field = m_field_list[41];
			field.field_type = 1;
			field.int32_value = 0;
			cloak = 0;
			field = m_field_list[42];
			field.field_type = 1;
			field.int32_value = 0;
			sun_bath = 0;
			field = m_field_list[43];
			field.field_type = 1;
			field.int32_value = 0;
			custom_label = 0;
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400208>("Proto80400208", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each member is copied into the value property that matches its slot's type code:
			// int64_value for the six longs, string_value for the two strings, int32_value for the
			// rest.
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = update_type;
			m_field_list[2].int32_value = mount_id;
			m_field_list[3].int32_value = weapon_id;
			m_field_list[4].int32_value = clothes_id;
			m_field_list[5].int32_value = fashion_weapon;
			m_field_list[6].int32_value = fashion_id;
			m_field_list[7].int32_value = fashion_clothes;
			m_field_list[8].int32_value = fashion_hat;
			m_field_list[9].int32_value = cur_label;
			m_field_list[10].int64_value = league_id;
			// The string is assigned by reference; strings are immutable, so later assigning a new
			// value to league_name rebinds the member and leaves the slot unchanged.
			m_field_list[11].string_value = league_name;
			m_field_list[12].int32_value = vip_type;
			m_field_list[13].int64_value = src_role_id;
			m_field_list[14].int32_value = role_level;
			m_field_list[15].int32_value = weapon_lvl;
			m_field_list[16].int32_value = is_protect;
			m_field_list[17].int32_value = value;
			m_field_list[18].int32_value = mw_id;
			m_field_list[19].int32_value = mw_rank_lvl;
			m_field_list[20].int32_value = sword_pool;
			m_field_list[21].int32_value = hotspring_status;
			m_field_list[22].int64_value = partner_id;
			// partner_name goes to string_value of slot 23, the second and last string slot.
			m_field_list[23].string_value = partner_name;
			m_field_list[24].int64_value = wedding_id;
			m_field_list[25].int32_value = wedding_type;
			m_field_list[26].int32_value = transfer_id;
			m_field_list[27].int32_value = military_rank;
			m_field_list[28].int32_value = wing_id;
			m_field_list[29].int64_value = servant_shape;
			m_field_list[30].int32_value = ser_weapon;
			m_field_list[31].int32_value = ser_mount;
			m_field_list[32].int32_value = ser_wing;
			m_field_list[33].int32_value = fairy_shape;
			m_field_list[34].int32_value = spoor_shape;
			m_field_list[35].int32_value = longmai_exterior;
			m_field_list[36].int32_value = ascription_state;
			m_field_list[37].int32_value = fairy_id;
			m_field_list[38].int32_value = fashion_head_frame;
			m_field_list[39].int32_value = fashion_background_id;
			m_field_list[40].int32_value = occupy_state;
			m_field_list[41].int32_value = cloak;
			m_field_list[42].int32_value = sun_bath;
			m_field_list[43].int32_value = custom_label;
			// Called only after all 44 slots are filled, so the stream sees the current member
			// values.
			serialize_stream(stream);
		}
				
		//@brief 反序列化
		//@para stream 将制定tcp流数据反序列化为成员变量
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes members and slots first, so values left from a previous pooled use do not mix
			// with the incoming message.
			reset();
			// Fills m_field_list from the stream; the copying below relies on the same slot order
			// that Serialize uses.
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Each read mirrors one Serialize write at the same index; role_id comes back from
			// int64_value of slot 0.
			role_id = field.int64_value;
			field = m_field_list[1];
			update_type = field.int32_value;
			field = m_field_list[2];
			mount_id = field.int32_value;
			field = m_field_list[3];
			weapon_id = field.int32_value;
			field = m_field_list[4];
			clothes_id = field.int32_value;
			field = m_field_list[5];
			fashion_weapon = field.int32_value;
			field = m_field_list[6];
			fashion_id = field.int32_value;
			field = m_field_list[7];
			fashion_clothes = field.int32_value;
			field = m_field_list[8];
			fashion_hat = field.int32_value;
			field = m_field_list[9];
			cur_label = field.int32_value;
			field = m_field_list[10];
			league_id = field.int64_value;
			field = m_field_list[11];
			// league_name takes whatever string the slot holds after unserialize_stream, which
			// reset had set to "".
			league_name = field.string_value;
			field = m_field_list[12];
			vip_type = field.int32_value;
			field = m_field_list[13];
			src_role_id = field.int64_value;
			field = m_field_list[14];
			role_level = field.int32_value;
			field = m_field_list[15];
			weapon_lvl = field.int32_value;
			field = m_field_list[16];
			is_protect = field.int32_value;
			field = m_field_list[17];
			value = field.int32_value;
			field = m_field_list[18];
			mw_id = field.int32_value;
			field = m_field_list[19];
			mw_rank_lvl = field.int32_value;
			field = m_field_list[20];
			sword_pool = field.int32_value;
			field = m_field_list[21];
			hotspring_status = field.int32_value;
			field = m_field_list[22];
			// partner_id, partner_name and wedding_id come from slots 22, 23 and 24, in that
			// order.
			partner_id = field.int64_value;
			field = m_field_list[23];
			partner_name = field.string_value;
			field = m_field_list[24];
			wedding_id = field.int64_value;
			field = m_field_list[25];
			wedding_type = field.int32_value;
			field = m_field_list[26];
			transfer_id = field.int32_value;
			field = m_field_list[27];
			military_rank = field.int32_value;
			field = m_field_list[28];
			wing_id = field.int32_value;
			field = m_field_list[29];
			// Read from int64_value to match the long member and the code 2 set in reset.
			servant_shape = field.int64_value;
			field = m_field_list[30];
			ser_weapon = field.int32_value;
			field = m_field_list[31];
			ser_mount = field.int32_value;
			field = m_field_list[32];
			ser_wing = field.int32_value;
			field = m_field_list[33];
			fairy_shape = field.int32_value;
			field = m_field_list[34];
			spoor_shape = field.int32_value;
			field = m_field_list[35];
			longmai_exterior = field.int32_value;
			field = m_field_list[36];
			ascription_state = field.int32_value;
			field = m_field_list[37];
			fairy_id = field.int32_value;
			field = m_field_list[38];
			fashion_head_frame = field.int32_value;
			field = m_field_list[39];
			fashion_background_id = field.int32_value;
			field = m_field_list[40];
			occupy_state = field.int32_value;
			field = m_field_list[41];
			cloak = field.int32_value;
			field = m_field_list[42];
			sun_bath = field.int32_value;
			field = m_field_list[43];
			// Slot 43 is the last; its index stays one below m_field_size.
			custom_label = field.int32_value;
		}
#endregion
	};
}
