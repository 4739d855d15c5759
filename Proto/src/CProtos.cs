/*
 * Five pooled message types map their public fields onto indexed ProtoField slots held in the
 * inherited m_field_list, which serialize_stream writes and unserialize_stream reads. Each
 * constructor sets the slot count, builds the slots and calls reset. reset stamps every slot with
 * a type code and zeroes both the slot and the field it mirrors. Serialize copies the fields into
 * their slots and then writes the stream. Deserialize resets, reads the stream into the slots and
 * copies the values back out, taking over the nested objects and lists the read produced. Dispose
 * passes the instance back to ProtoFactory under its class name.
 */
using System;
using System.Collections.Generic;


namespace Proto
{
/**
 * method:	玩家进入场景地图
 */
public class Proto80400101 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// <summary>
	/// Order matters here: m_field_size is set before init_fields builds the slots, and reset
	/// indexes m_field_list[0] through [46]. The count of 47 must therefore equal the number of
	/// slots that reset, Serialize and Deserialize touch. Field initializers, including the
	/// factory-made coord, shape_info and money, have already run when this body starts. So reset
	/// finds those objects non-null and resets them in place instead of creating new ones.
	/// </summary>
	public Proto80400101()
	{
		m_field_size = 47;
		init_fields();
		reset();
	}
	
	// 玩家id
	public long role_id = 0;
	// 玩家名称
	public string name = "";
	// 等级
	public int level = 0;
	// 性别
	public int sex = 0;
	// 帮派id
	public long league_id = 0L;
	// 帮派名称
	public string league_name = "";
	// 场景id
	public int scene_id = 0;
	// 坐标
	public Proto.ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
	// 朝向
	public int toward = 0;
	// 血量
	public long blood = 0L;
	// 血量上限
	public long max_blood = 0L;
	// 杀戮状态
	public int pk_state = 0;
	// 经验
	public double experience = 0;
	// 速度
	public int speed = 0;
	// vip类型
	public int vip_type = 0;
	// 战力
	public long force = 0L;
	// 阵营
	public int camp_id = 0;
	// 管理员权限
	public int permission = 0;
	// 空间编号
	public int space_id = 0;
	// 服务器编号
	public string server_flag = "";
	// 帮派职位
	public int league_pos = 0;
	// 武神id
	public int mw_id = 0;
	// 武神等阶
	public int mw_rank_level = 0;
	// 怒气
	public int angry = 0;
	// 轻功
	public int jump_value = 0;
	// 角色形象
	public Proto.ProtoRoleShape shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
	// 缩放
	public int main_act = 0;
	// 伙侣id
	public long partner_id = 0L;
	// 伙侣名称
	public string partner_name = "";
	// 夫妻id
	public long wedding_id = 0L;
	// 夫妻类型
	public int wedding_type = 0;
	// 当前系统开服天数
	public int open_days = 0;
	// 当前服务器tick
	public long cur_tick = 0L;
	// 事业等级
	public int career = 0;
	// 军衔等级
	public int military_rank = 0;
	// 当前真气
	public int magic = 0;
	// 真气上限
	public int max_magic = 0;
	// 门派
	public int profession = 0;
	// 归属状态
	public int ascription_state = 0;
	// 坐骑形象
	public long model_id = 0L;
	// 平台市场码
	public int market_code = 0;
	// 外装
	public int fashion_background_id = 0;
	// 披风
	public int cloak = 0;
	// 合服前的源服务器
	public string server_name = "";
	// 代理游戏平台的平台通行证平台通行证
	public string agent = "";
	// 经济信息
	public Proto.ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
	// vip等级
	public int vip_level = 0;
	
	/// <summary>
	/// Each slot gets a type code matching the value member the class uses with it: 2 with
	/// int64_value, 7 with string_value, 1 with int32_value, 6 with double_value, and 8 with
	/// object_value plus a field_type_name. Slot indices follow the field declaration order, and
	/// Serialize and Deserialize use the same indices. Adding a field therefore means adding a slot
	/// here, raising m_field_size, and extending both methods at the same index.
	/// </summary>
	public void reset()
	{
		ProtoField pf = null;
		pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		role_id = 0;
		pf = m_field_list[1];
		pf.field_type = 7;
		pf.string_value = "";
		name = "";
		pf = m_field_list[2];
		pf.field_type = 1;
		pf.int32_value = 0;
		level = 0;
		pf = m_field_list[3];
		pf.field_type = 1;
		pf.int32_value = 0;
		sex = 0;
		pf = m_field_list[4];
		pf.field_type = 2;
		pf.int64_value = 0;
		league_id = 0L;
		pf = m_field_list[5];
		pf.field_type = 7;
		pf.string_value = "";
		league_name = "";
		pf = m_field_list[6];
		pf.field_type = 1;
		pf.int32_value = 0;
		scene_id = 0;
		pf = m_field_list[7];
		pf.field_type = 8;
		pf.field_type_name = "ProtoCoord";
		// The existing nested object is reused when there is one. The else branch covers the case
		// where Deserialize left coord null because the decoded slot held null or something other
		// than a ProtoCoord.
		if (this.coord != null)
		{
			this.coord.reset();
		}
		else
		{
			this.coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		// The slot holds the same ProtoCoord reference as the field, not a separate copy.
		pf.object_value = this.coord;
		pf = m_field_list[8];
		pf.field_type = 1;
		pf.int32_value = 0;
		toward = 0;
		pf = m_field_list[9];
		pf.field_type = 2;
		pf.int64_value = 0;
		blood = 0L;
		pf = m_field_list[10];
		pf.field_type = 2;
		pf.int64_value = 0;
		max_blood = 0L;
		pf = m_field_list[11];
		pf.field_type = 1;
		pf.int32_value = 0;
		pk_state = 0;
		pf = m_field_list[12];
		pf.field_type = 6;
		pf.double_value = 0;
		experience = 0;
		pf = m_field_list[13];
		pf.field_type = 1;
		pf.int32_value = 0;
		speed = 0;
		pf = m_field_list[14];
		pf.field_type = 1;
		pf.int32_value = 0;
		vip_type = 0;
		pf = m_field_list[15];
		pf.field_type = 2;
		pf.int64_value = 0;
		force = 0L;
		pf = m_field_list[16];
		pf.field_type = 1;
		pf.int32_value = 0;
		camp_id = 0;
		pf = m_field_list[17];
		pf.field_type = 1;
		pf.int32_value = 0;
		permission = 0;
		pf = m_field_list[18];
		pf.field_type = 1;
		pf.int32_value = 0;
		space_id = 0;
		pf = m_field_list[19];
		pf.field_type = 7;
		pf.string_value = "";
		server_flag = "";
		pf = m_field_list[20];
		pf.field_type = 1;
		pf.int32_value = 0;
		league_pos = 0;
		pf = m_field_list[21];
		pf.field_type = 1;
		pf.int32_value = 0;
		mw_id = 0;
		pf = m_field_list[22];
		pf.field_type = 1;
		pf.int32_value = 0;
		mw_rank_level = 0;
		pf = m_field_list[23];
		pf.field_type = 1;
		pf.int32_value = 0;
		angry = 0;
		pf = m_field_list[24];
		pf.field_type = 1;
		pf.int32_value = 0;
		jump_value = 0;
		pf = m_field_list[25];
		pf.field_type = 8;
		pf.field_type_name = "ProtoRoleShape";
		// Same reuse-or-create rule as coord, applied to shape_info at slot 25.
		if (this.shape_info != null)
		{
			this.shape_info.reset();
		}
		else
		{
			this.shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
		}
		pf.object_value = this.shape_info;
		pf = m_field_list[26];
		pf.field_type = 1;
		pf.int32_value = 0;
		main_act = 0;
		pf = m_field_list[27];
		pf.field_type = 2;
		pf.int64_value = 0;
		partner_id = 0L;
		pf = m_field_list[28];
		pf.field_type = 7;
		pf.string_value = "";
		partner_name = "";
		pf = m_field_list[29];
		pf.field_type = 2;
		pf.int64_value = 0;
		wedding_id = 0L;
		pf = m_field_list[30];
		pf.field_type = 1;
		pf.int32_value = 0;
		wedding_type = 0;
		pf = m_field_list[31];
		pf.field_type = 1;
		pf.int32_value = 0;
		open_days = 0;
		pf = m_field_list[32];
		pf.field_type = 2;
		pf.int64_value = 0;
		cur_tick = 0L;
		pf = m_field_list[33];
		pf.field_type = 1;
		pf.int32_value = 0;
		career = 0;
		pf = m_field_list[34];
		pf.field_type = 1;
		pf.int32_value = 0;
		military_rank = 0;
		pf = m_field_list[35];
		pf.field_type = 1;
		pf.int32_value = 0;
		magic = 0;
		pf = m_field_list[36];
		pf.field_type = 1;
		pf.int32_value = 0;
		max_magic = 0;
		pf = m_field_list[37];
		pf.field_type = 1;
		pf.int32_value = 0;
		profession = 0;
		pf = m_field_list[38];
		pf.field_type = 1;
		pf.int32_value = 0;
		ascription_state = 0;
		pf = m_field_list[39];
		pf.field_type = 2;
		pf.int64_value = 0;
		model_id = 0L;
		pf = m_field_list[40];
		pf.field_type = 7;
		pf.string_value = "";
		server_name = "";
		pf = m_field_list[41];
		pf.field_type = 1;
		pf.int32_value = 0;
		market_code = 0;
		pf = m_field_list[42];
		pf.field_type = 7;
		pf.string_value = "";
		agent = "";
		pf = m_field_list[43];
		pf.field_type = 1;
		pf.int32_value = 0;
		fashion_background_id = 0;
		pf = m_field_list[44];
		pf.field_type = 1;
		pf.int32_value = 0;
		cloak = 0;
		pf = m_field_list[45];
		pf.field_type = 8;
		pf.field_type_name = "ProtoMoney";
		// Same reuse-or-create rule, applied to money at slot 45. Index 46 below is the last slot,
		// which matches m_field_size 47.
		if (this.money != null)
		{
			this.money.reset();
		}
		else
		{
			this.money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		}
		pf.object_value = this.money;
		pf = m_field_list[46];
		pf.field_type = 1;
		pf.int32_value = 0;
		vip_level = 0;
	}

    /// <summary>
    /// Passes this instance to the factory under its own class name string. The nested coord,
    /// shape_info and money objects are not disposed here, so they stay attached and a later reset
    /// resets them in place.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto80400101", this);
    }

	/**
	 * Serialize
	 */ 
	public override void Serialize(ProtoWriterStream stream)
	{

		// Every field is pushed into its slot on each call, because Deserialize nulls the object
		// slots and callers may have changed any field since. The indices here must line up with
		// those in reset and Deserialize.
		this.m_field_list[0].int64_value = this.role_id;
		this.m_field_list[1].string_value = this.name;
		this.m_field_list[2].int32_value = this.level;
		this.m_field_list[3].int32_value = this.sex;
		this.m_field_list[4].int64_value = this.league_id;
		this.m_field_list[5].string_value = this.league_name;
		this.m_field_list[6].int32_value = this.scene_id;
		this.m_field_list[7].object_value = this.coord;
		this.m_field_list[8].int32_value = this.toward;
		this.m_field_list[9].int64_value = this.blood;
		this.m_field_list[10].int64_value = this.max_blood;
		this.m_field_list[11].int32_value = this.pk_state;
		this.m_field_list[12].double_value = this.experience;
		this.m_field_list[13].int32_value = this.speed;
		this.m_field_list[14].int32_value = this.vip_type;
		this.m_field_list[15].int64_value = this.force;
		this.m_field_list[16].int32_value = this.camp_id;
		this.m_field_list[17].int32_value = this.permission;
		this.m_field_list[18].int32_value = this.space_id;
		this.m_field_list[19].string_value = this.server_flag;
		this.m_field_list[20].int32_value = this.league_pos;
		this.m_field_list[21].int32_value = this.mw_id;
		this.m_field_list[22].int32_value = this.mw_rank_level;
		this.m_field_list[23].int32_value = this.angry;
		this.m_field_list[24].int32_value = this.jump_value;
		this.m_field_list[25].object_value = this.shape_info;
		this.m_field_list[26].int32_value = this.main_act;
		this.m_field_list[27].int64_value = this.partner_id;
		this.m_field_list[28].string_value = this.partner_name;
		this.m_field_list[29].int64_value = this.wedding_id;
		this.m_field_list[30].int32_value = this.wedding_type;
		this.m_field_list[31].int32_value = this.open_days;
		this.m_field_list[32].int64_value = this.cur_tick;
		this.m_field_list[33].int32_value = this.career;
		this.m_field_list[34].int32_value = this.military_rank;
		this.m_field_list[35].int32_value = this.magic;
		this.m_field_list[36].int32_value = this.max_magic;
		this.m_field_list[37].int32_value = this.profession;
		this.m_field_list[38].int32_value = this.ascription_state;
		this.m_field_list[39].int64_value = this.model_id;
		this.m_field_list[40].string_value = this.server_name;
		this.m_field_list[41].int32_value = this.market_code;
		this.m_field_list[42].string_value = this.agent;
		this.m_field_list[43].int32_value = this.fashion_background_id;
		this.m_field_list[44].int32_value = this.cloak;
		this.m_field_list[45].object_value = this.money;
		this.m_field_list[46].int32_value = this.vip_level;
		// The stream is written only after all 47 slots are refreshed, so it carries the current
		// field values.
		this.serialize_stream(stream);
	}
	
	/**
	 * Deserialize
	 */  
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first so every slot carries its type code and a zero or empty default before
		// unserialize_stream fills it. A slot the read leaves untouched comes back as that
		// default, e.g. level 0 or name "".
		reset();
		this.unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		role_id = pf.int64_value;
		pf = m_field_list[1];
		name = pf.string_value;
		pf = m_field_list[2];
		level = pf.int32_value;
		pf = m_field_list[3];
		sex = pf.int32_value;
		pf = m_field_list[4];
		league_id = pf.int64_value;
		pf = m_field_list[5];
		league_name = pf.string_value;
		pf = m_field_list[6];
		scene_id = pf.int32_value;
		pf = m_field_list[7];
		// The current coord is disposed before being replaced by the decoded object from the slot.
		// If the slot holds null or a non-ProtoCoord, the as cast leaves coord null until the next
		// reset creates a new one.
		if (this.coord != null)
		{
			this.coord.Dispose();
		}
		this.coord = pf.object_value as ProtoCoord;
		// Clearing the slot leaves the message field as the single holder of the decoded object.
		// Serialize puts the reference back into the slot before the next write.
		pf.object_value = null;
		pf = m_field_list[8];
		toward = pf.int32_value;
		pf = m_field_list[9];
		blood = pf.int64_value;
		pf = m_field_list[10];
		max_blood = pf.int64_value;
		pf = m_field_list[11];
		pk_state = pf.int32_value;
		pf = m_field_list[12];
		experience = pf.double_value;
		pf = m_field_list[13];
		speed = pf.int32_value;
		pf = m_field_list[14];
		vip_type = pf.int32_value;
		pf = m_field_list[15];
		force = pf.int64_value;
		pf = m_field_list[16];
		camp_id = pf.int32_value;
		pf = m_field_list[17];
		permission = pf.int32_value;
		pf = m_field_list[18];
		space_id = pf.int32_value;
		pf = m_field_list[19];
		server_flag = pf.string_value;
		pf = m_field_list[20];
		league_pos = pf.int32_value;
		pf = m_field_list[21];
		mw_id = pf.int32_value;
		pf = m_field_list[22];
		mw_rank_level = pf.int32_value;
		pf = m_field_list[23];
		angry = pf.int32_value;
		pf = m_field_list[24];
		jump_value = pf.int32_value;
		pf = m_field_list[25];
		// Same dispose-then-take step as coord, applied to shape_info at slot 25.
		if (this.shape_info != null)
		{
			this.shape_info.Dispose();
		}
		this.shape_info = pf.object_value as ProtoRoleShape;
		pf.object_value = null;
		pf = m_field_list[26];
		main_act = pf.int32_value;
		pf = m_field_list[27];
		partner_id = pf.int64_value;
		pf = m_field_list[28];
		partner_name = pf.string_value;
		pf = m_field_list[29];
		wedding_id = pf.int64_value;
		pf = m_field_list[30];
		wedding_type = pf.int32_value;
		pf = m_field_list[31];
		open_days = pf.int32_value;
		pf = m_field_list[32];
		cur_tick = pf.int64_value;
		pf = m_field_list[33];
		career = pf.int32_value;
		pf = m_field_list[34];
		military_rank = pf.int32_value;
		pf = m_field_list[35];
		magic = pf.int32_value;
		pf = m_field_list[36];
		max_magic = pf.int32_value;
		pf = m_field_list[37];
		profession = pf.int32_value;
		pf = m_field_list[38];
		ascription_state = pf.int32_value;
		pf = m_field_list[39];
		model_id = pf.int64_value;
		pf = m_field_list[40];
		server_name = pf.string_value;
		pf = m_field_list[41];
		market_code = pf.int32_value;
		pf = m_field_list[42];
		agent = pf.string_value;
		pf = m_field_list[43];
		fashion_background_id = pf.int32_value;
		pf = m_field_list[44];
		cloak = pf.int32_value;
		pf = m_field_list[45];
		// Same dispose-then-take step, applied to money at slot 45.
		if (this.money != null)
		{
			this.money.Dispose();
		}
		this.money = pf.object_value as ProtoMoney;
		pf.object_value = null;
		pf = m_field_list[46];
		vip_level = pf.int32_value;
	}
}


// method:	玩家进入场景地图
public class Proto10400001 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// <summary>
	/// Three scalar slots, one int64 and two strings, so there are no nested objects to create,
	/// reset or dispose.
	/// </summary>
	public Proto10400001()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}
	
	// 玩家id
	public long role_id = 0;
	// 玩家平台帐号
	public string account = "";
	// 请求的会话串
	public string session = "";
	
	/// <summary>
	/// Slot 0 is typed 2 for the long role_id; slots 1 and 2 are typed 7 for the account and
	/// session strings.
	/// </summary>
	public void reset()
	{
		ProtoField pf = null;
		pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		role_id = 0;
		pf = m_field_list[1];
		pf.field_type = 7;
		pf.string_value = "";
		account = "";
		pf = m_field_list[2];
		pf.field_type = 7;
		pf.string_value = "";
		session = "";
	}

    public void Dispose()
    {
        // Passes the instance back to the factory under its own class name; there are no nested
        // objects to release.
        ProtoFactory.Instance().recycle_instance("Proto10400001", this);
    }

	/**
	 * Serialize
	 */ 
	public override void Serialize(ProtoWriterStream stream)
	{

		this.m_field_list[0].int64_value = this.role_id;
		this.m_field_list[1].string_value = this.account;
		this.m_field_list[2].string_value = this.session;
		this.serialize_stream(stream);
	}
	
	/**
	 * Deserialize
	 */  
	public override void Deserialize(ProtoReaderStream stream)
	{
		// As in every Deserialize here, reset runs before the read, so values the read leaves
		// untouched fall back to 0 and empty strings.
		reset();
		this.unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		role_id = pf.int64_value;
		pf = m_field_list[1];
		account = pf.string_value;
		pf = m_field_list[2];
		session = pf.string_value;
	}
}


/**
 * method:	其他玩家进入场景
 */
public class Proto80400102 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// <summary>
	/// 43 slots. Their numbering differs from Proto80400101 even where field names match: scene_id
	/// is slot 4 and coord slot 27 here, against 6 and 7 there.
	/// </summary>
	public Proto80400102()
	{
		m_field_size = 43;
		init_fields();
		reset();
	}
	
	// 玩家id
	public long role_id = 0;
	// 玩家名称
	public string name = "";
	// 等级
	public int level = 0;
	// 性别
	public int sex = 0;
	// 场景id
	public int scene_id = 0;
	// 朝向
	public int toward = 0;
	// 血量
	public long blood = 0L;
	// 血量上限
	public long max_blood = 0L;
	// 杀戮状态
	public int pk_state = 0;
	// 速度
	public int speed = 0;
	// 战斗打坐状态
	public int fight_state = 0;
	// 坐骑
	public int mount_lvl = 0;
	// vip类型
	public int vip_type = 0;
	// 战力
	public int force = 0;
	// 阵营
	public int camp_id = 0;
	// 帮派id
	public long league_id = 0L;
	// 帮派名称
	public string league_name = "";
	// 采集状态
	public int gather_state = 0;
	// 武神等阶id
	public int mw_rank_level = 0;
	// 帮派职位
	public int league_pos = 0;
	// 角色形象
	public Proto.ProtoRoleShape shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
	// 泡汤状态
	public int hotspring_status = 0;
	// 伙侣id
	public long partner_id = 0L;
	// 伙侣名称
	public string partner_name = "";
	// 夫妻id
	public long wedding_id = 0L;
	// 夫妻类型
	public int wedding_type = 0;
	// 封印城池索引
	public int seal_town_index = 0;
	// 坐标
	public Proto.ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
	// 事业等级
	public int career = 0;
	// 军衔等级
	public int military_rank = 0;
	// 门派
	public int profession = 0;
	// 名字颜色
	public int name_color = 0;
	// 随从形象
	public int servant_id = 0;
	// 归属状态
	public int ascription_state = 0;
	// 挂机标记
	public bool hooking = false;
	// 是否复制角色
	public bool copy_player = false;
	// 坐骑形象
	public long model_id = 0L;
	// 管理员权限
	public int permission = 0;
	// 驻守状态
	public int occupy_state = 0;
	// 披风
	public int cloak = 0;
	// 合服前的源服务器
	public string server_name = "";
	// 水浴边幅类型
	public int sun_bath_type = 0;
	// 水浴边幅信息
	public Proto.ProtoThreeLong sun_bath_info = ProtoFactory.Instance().create_instance("ProtoThreeLong") as ProtoThreeLong;
	
	/// <summary>
	/// Besides the codes used above, this reset uses type 10 for the two bool fields and adds a
	/// third nested object, ProtoThreeLong, at slot 42.
	/// </summary>
	public void reset()
	{
		ProtoField pf = null;
		pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		role_id = 0;
		pf = m_field_list[1];
		pf.field_type = 7;
		pf.string_value = "";
		name = "";
		pf = m_field_list[2];
		pf.field_type = 1;
		pf.int32_value = 0;
		level = 0;
		pf = m_field_list[3];
		pf.field_type = 1;
		pf.int32_value = 0;
		sex = 0;
		pf = m_field_list[4];
		pf.field_type = 1;
		pf.int32_value = 0;
		scene_id = 0;
		pf = m_field_list[5];
		pf.field_type = 1;
		pf.int32_value = 0;
		toward = 0;
		pf = m_field_list[6];
		pf.field_type = 2;
		pf.int64_value = 0;
		blood = 0L;
		pf = m_field_list[7];
		pf.field_type = 2;
		pf.int64_value = 0;
		max_blood = 0L;
		pf = m_field_list[8];
		pf.field_type = 1;
		pf.int32_value = 0;
		pk_state = 0;
		pf = m_field_list[9];
		pf.field_type = 1;
		pf.int32_value = 0;
		speed = 0;
		pf = m_field_list[10];
		pf.field_type = 1;
		pf.int32_value = 0;
		fight_state = 0;
		pf = m_field_list[11];
		pf.field_type = 1;
		pf.int32_value = 0;
		mount_lvl = 0;
		pf = m_field_list[12];
		pf.field_type = 1;
		pf.int32_value = 0;
		vip_type = 0;
		pf = m_field_list[13];
		pf.field_type = 1;
		pf.int32_value = 0;
		force = 0;
		pf = m_field_list[14];
		pf.field_type = 1;
		pf.int32_value = 0;
		camp_id = 0;
		pf = m_field_list[15];
		pf.field_type = 2;
		pf.int64_value = 0;
		league_id = 0L;
		pf = m_field_list[16];
		pf.field_type = 7;
		pf.string_value = "";
		league_name = "";
		pf = m_field_list[17];
		pf.field_type = 1;
		pf.int32_value = 0;
		gather_state = 0;
		pf = m_field_list[18];
		pf.field_type = 1;
		pf.int32_value = 0;
		mw_rank_level = 0;
		pf = m_field_list[19];
		pf.field_type = 1;
		pf.int32_value = 0;
		league_pos = 0;
		pf = m_field_list[20];
		pf.field_type = 8;
		pf.field_type_name = "ProtoRoleShape";
		if (this.shape_info != null)
		{
			this.shape_info.reset();
		}
		else
		{
			this.shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
		}
		pf.object_value = this.shape_info;
		pf = m_field_list[21];
		pf.field_type = 1;
		pf.int32_value = 0;
		hotspring_status = 0;
		pf = m_field_list[22];
		pf.field_type = 2;
		pf.int64_value = 0;
		partner_id = 0L;
		pf = m_field_list[23];
		pf.field_type = 7;
		pf.string_value = "";
		partner_name = "";
		pf = m_field_list[24];
		pf.field_type = 2;
		pf.int64_value = 0;
		wedding_id = 0L;
		pf = m_field_list[25];
		pf.field_type = 1;
		pf.int32_value = 0;
		wedding_type = 0;
		pf = m_field_list[26];
		pf.field_type = 1;
		pf.int32_value = 0;
		seal_town_index = 0;
		pf = m_field_list[27];
		pf.field_type = 8;
		pf.field_type_name = "ProtoCoord";
		if (this.coord != null)
		{
			this.coord.reset();
		}
		else
		{
			this.coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		pf.object_value = this.coord;
		pf = m_field_list[28];
		pf.field_type = 1;
		pf.int32_value = 0;
		career = 0;
		pf = m_field_list[29];
		pf.field_type = 1;
		pf.int32_value = 0;
		military_rank = 0;
		pf = m_field_list[30];
		pf.field_type = 1;
		pf.int32_value = 0;
		profession = 0;
		pf = m_field_list[31];
		pf.field_type = 1;
		pf.int32_value = 0;
		name_color = 0;
		pf = m_field_list[32];
		pf.field_type = 1;
		pf.int32_value = 0;
		servant_id = 0;
		pf = m_field_list[33];
		pf.field_type = 1;
		pf.int32_value = 0;
		ascription_state = 0;
		// Bools are stored in int32_value under type 10, and the 0 written here corresponds to
		// false.
		pf = m_field_list[34];
		pf.field_type = 10;
		pf.int32_value = 0;
		hooking = false;
		pf = m_field_list[35];
		pf.field_type = 10;
		pf.int32_value = 0;
		copy_player = false;
		pf = m_field_list[36];
		pf.field_type = 2;
		pf.int64_value = 0;
		model_id = 0L;
		pf = m_field_list[37];
		pf.field_type = 1;
		pf.int32_value = 0;
		permission = 0;
		pf = m_field_list[38];
		pf.field_type = 7;
		pf.string_value = "";
		server_name = "";
		pf = m_field_list[39];
		pf.field_type = 1;
		pf.int32_value = 0;
		occupy_state = 0;
		pf = m_field_list[40];
		pf.field_type = 1;
		pf.int32_value = 0;
		cloak = 0;
		pf = m_field_list[41];
		pf.field_type = 1;
		pf.int32_value = 0;
		sun_bath_type = 0;
		pf = m_field_list[42];
		pf.field_type = 8;
		pf.field_type_name = "ProtoThreeLong";
		// Same reuse-or-create rule as the other nested objects, applied to sun_bath_info at the
		// last slot, 42.
		if (this.sun_bath_info != null)
		{
			this.sun_bath_info.reset();
		}
		else
		{
			this.sun_bath_info = ProtoFactory.Instance().create_instance("ProtoThreeLong") as ProtoThreeLong;
		}
		pf.object_value = this.sun_bath_info;
	}

    /// <summary>
    /// Passes the instance back to the factory; shape_info, coord and sun_bath_info stay attached
    /// for the next reset.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto80400102", this);
    }

	/**
	 * Serialize
	 */ 
	public override void Serialize(ProtoWriterStream stream)
	{

		this.m_field_list[0].int64_value = this.role_id;
		this.m_field_list[1].string_value = this.name;
		this.m_field_list[2].int32_value = this.level;
		this.m_field_list[3].int32_value = this.sex;
		this.m_field_list[4].int32_value = this.scene_id;
		this.m_field_list[5].int32_value = this.toward;
		this.m_field_list[6].int64_value = this.blood;
		this.m_field_list[7].int64_value = this.max_blood;
		this.m_field_list[8].int32_value = this.pk_state;
		this.m_field_list[9].int32_value = this.speed;
		this.m_field_list[10].int32_value = this.fight_state;
		this.m_field_list[11].int32_value = this.mount_lvl;
		this.m_field_list[12].int32_value = this.vip_type;
		// force is an int in this class, so it goes into int32_value, unlike the long force of
		// Proto80400101.
		this.m_field_list[13].int32_value = this.force;
		this.m_field_list[14].int32_value = this.camp_id;
		this.m_field_list[15].int64_value = this.league_id;
		this.m_field_list[16].string_value = this.league_name;
		this.m_field_list[17].int32_value = this.gather_state;
		this.m_field_list[18].int32_value = this.mw_rank_level;
		this.m_field_list[19].int32_value = this.league_pos;
		this.m_field_list[20].object_value = this.shape_info;
		this.m_field_list[21].int32_value = this.hotspring_status;
		this.m_field_list[22].int64_value = this.partner_id;
		this.m_field_list[23].string_value = this.partner_name;
		this.m_field_list[24].int64_value = this.wedding_id;
		this.m_field_list[25].int32_value = this.wedding_type;
		this.m_field_list[26].int32_value = this.seal_town_index;
		this.m_field_list[27].object_value = this.coord;
		this.m_field_list[28].int32_value = this.career;
		this.m_field_list[29].int32_value = this.military_rank;
		this.m_field_list[30].int32_value = this.profession;
		this.m_field_list[31].int32_value = this.name_color;
		this.m_field_list[32].int32_value = this.servant_id;
		this.m_field_list[33].int32_value = this.ascription_state;
		// true is encoded as 1 and false as 0 in the int slot.
		this.m_field_list[34].int32_value = this.hooking?1:0;
		this.m_field_list[35].int32_value = this.copy_player?1:0;
		this.m_field_list[36].int64_value = this.model_id;
		this.m_field_list[37].int32_value = this.permission;
		this.m_field_list[38].string_value = this.server_name;
		this.m_field_list[39].int32_value = this.occupy_state;
		this.m_field_list[40].int32_value = this.cloak;
		this.m_field_list[41].int32_value = this.sun_bath_type;
		this.m_field_list[42].object_value = this.sun_bath_info;
		this.serialize_stream(stream);
	}
	
	/**
	 * Deserialize
	 */  
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		this.unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		role_id = pf.int64_value;
		pf = m_field_list[1];
		name = pf.string_value;
		pf = m_field_list[2];
		level = pf.int32_value;
		pf = m_field_list[3];
		sex = pf.int32_value;
		pf = m_field_list[4];
		scene_id = pf.int32_value;
		pf = m_field_list[5];
		toward = pf.int32_value;
		pf = m_field_list[6];
		blood = pf.int64_value;
		pf = m_field_list[7];
		max_blood = pf.int64_value;
		pf = m_field_list[8];
		pk_state = pf.int32_value;
		pf = m_field_list[9];
		speed = pf.int32_value;
		pf = m_field_list[10];
		fight_state = pf.int32_value;
		pf = m_field_list[11];
		mount_lvl = pf.int32_value;
		pf = m_field_list[12];
		vip_type = pf.int32_value;
		pf = m_field_list[13];
		force = pf.int32_value;
		pf = m_field_list[14];
		camp_id = pf.int32_value;
		pf = m_field_list[15];
		league_id = pf.int64_value;
		pf = m_field_list[16];
		league_name = pf.string_value;
		pf = m_field_list[17];
		gather_state = pf.int32_value;
		pf = m_field_list[18];
		mw_rank_level = pf.int32_value;
		pf = m_field_list[19];
		league_pos = pf.int32_value;
		pf = m_field_list[20];
		// Dispose-then-take for shape_info at slot 20. A null or mistyped slot value leaves the
		// field null until reset recreates it.
		if (this.shape_info != null)
		{
			this.shape_info.Dispose();
		}
		this.shape_info = pf.object_value as ProtoRoleShape;
		pf.object_value = null;
		pf = m_field_list[21];
		hotspring_status = pf.int32_value;
		pf = m_field_list[22];
		partner_id = pf.int64_value;
		pf = m_field_list[23];
		partner_name = pf.string_value;
		pf = m_field_list[24];
		wedding_id = pf.int64_value;
		pf = m_field_list[25];
		wedding_type = pf.int32_value;
		pf = m_field_list[26];
		seal_town_index = pf.int32_value;
		pf = m_field_list[27];
		// Same dispose-then-take step for coord at slot 27.
		if (this.coord != null)
		{
			this.coord.Dispose();
		}
		this.coord = pf.object_value as ProtoCoord;
		pf.object_value = null;
		pf = m_field_list[28];
		career = pf.int32_value;
		pf = m_field_list[29];
		military_rank = pf.int32_value;
		pf = m_field_list[30];
		profession = pf.int32_value;
		pf = m_field_list[31];
		name_color = pf.int32_value;
		pf = m_field_list[32];
		servant_id = pf.int32_value;
		pf = m_field_list[33];
		ascription_state = pf.int32_value;
		pf = m_field_list[34];
		// Any nonzero value decodes as true: both 1 and 2 give hooking = true, and only 0 gives
		// false.
		hooking = pf.int32_value != 0;
		pf = m_field_list[35];
		copy_player = pf.int32_value != 0;
		pf = m_field_list[36];
		model_id = pf.int64_value;
		pf = m_field_list[37];
		permission = pf.int32_value;
		pf = m_field_list[38];
		server_name = pf.string_value;
		pf = m_field_list[39];
		occupy_state = pf.int32_value;
		pf = m_field_list[40];
		cloak = pf.int32_value;
		pf = m_field_list[41];
		sun_bath_type = pf.int32_value;
		pf = m_field_list[42];
		// Same dispose-then-take step for sun_bath_info at slot 42.
		if (this.sun_bath_info != null)
		{
			this.sun_bath_info.Dispose();
		}
		this.sun_bath_info = pf.object_value as ProtoThreeLong;
		pf.object_value = null;
	}
}


/**
 * method:	角色消失
 */
public class Proto80400104 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// <summary>
	/// Single-slot message holding one long id. It follows the same construct, reset and round-trip
	/// pattern using only slot 0.
	/// </summary>
	public Proto80400104()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	// 卸载者id
	public long mover_id = 0;
	
	public void reset()
	{
		ProtoField pf = null;
		pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		mover_id = 0;
	}

    public void Dispose()
    {
        // Passes the instance back to the factory under its class name.
        ProtoFactory.Instance().recycle_instance("Proto80400104", this);
    }

	/**
	 * Serialize
	 */ 
	public override void Serialize(ProtoWriterStream stream)
	{

		this.m_field_list[0].int64_value = this.mover_id;
		this.serialize_stream(stream);
	}
	
	/**
	 * Deserialize
	 */  
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before the read, so mover_id is 0 if the read leaves slot 0 untouched.
		reset();
		this.unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		mover_id = pf.int64_value;
	}
}


/**
 * method:	控制移动
 */
public class Proto10400109 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// <summary>
	/// Six slots, two of them lists: step_list of ProtoCoord at slot 0 and step_cell of int at slot
	/// 4.
	/// </summary>
	public Proto10400109()
	{
		m_field_size = 6;
		init_fields();
		reset();
	}
	
	// 格子坐标列表
	public List<Proto.ProtoCoord> step_list = new List<Proto.ProtoCoord>();
	// 朝向
	public int toward = 0;
	// 路径的总耗时
	public int arrive_tick = 0;
	// 场景id
	public int scene_id = 0;
	// 格子下标
	public List<int> step_cell = new List<int>();
	// 第一个路点开始选取的下标
	public int index = 0;
	
	/// <summary>
	/// Type 108 marks the ProtoCoord list and 101 the int list. Both pair with object_value holding
	/// an IList rather than with a scalar member.
	/// </summary>
	public void reset()
	{
		ProtoField pf = null;
		pf = m_field_list[0];
		pf.field_type = 108;
		pf.field_type_name = "ProtoCoord";
		// Each coordinate is disposed before the list is emptied, so reset returns the pooled
		// coordinates instead of just dropping them. The List object itself is kept and reused.
		if (this.step_list != null && this.step_list.Count > 0)
		{
			for (int i = 0; i < this.step_list.Count; i++)
			{
				this.step_list[i].Dispose();
			}
			this.step_list.Clear();
		}
		// An empty slot is pointed at step_list itself. A slot that already holds a list is only
		// cleared, so after reset it may hold a list other than step_list until Serialize
		// reassigns it.
		if(pf.object_value == null)
		{
			pf.object_value = this.step_list;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
		pf = m_field_list[1];
		pf.field_type = 1;
		pf.int32_value = 0;
		toward = 0;
		pf = m_field_list[2];
		pf.field_type = 1;
		pf.int32_value = 0;
		arrive_tick = 0;
		pf = m_field_list[3];
		pf.field_type = 1;
		pf.int32_value = 0;
		scene_id = 0;
		pf = m_field_list[4];
		pf.field_type = 101;
		// step_cell is emptied in place, and its slot follows the same point-or-clear rule as slot
		// 0.
		this.step_cell.Clear();
		if(pf.object_value == null)
		{
			pf.object_value = this.step_cell;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
		pf = m_field_list[5];
		pf.field_type = 1;
		pf.int32_value = 0;
		index = 0;
	}

    public void Dispose()
    {
        // List elements are not released here; only reset disposes the step_list coordinates.
        ProtoFactory.Instance().recycle_instance("Proto10400109", this);
    }

	/**
	 * Serialize
	 */ 
	public override void Serialize(ProtoWriterStream stream)
	{

		// Both list slots point at the live field lists, so the writer sees the current elements:
		// three queued coordinates go out as a three-element list.
		this.m_field_list[0].object_value = this.step_list;
		this.m_field_list[1].int32_value = this.toward;
		this.m_field_list[2].int32_value = this.arrive_tick;
		this.m_field_list[3].int32_value = this.scene_id;
		this.m_field_list[4].object_value = this.step_cell;
		this.m_field_list[5].int32_value = this.index;
		this.serialize_stream(stream);
	}
	
	/**
	 * Deserialize
	 */  
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		this.unserialize_stream(stream);
		ProtoField pf = null;
		System.Collections.IList list = null;
		pf = m_field_list[0];
		// The slot's decoded list is taken and the slot is cleared. Its elements are appended to
		// step_list, which reset has just emptied, so step_list ends up holding only the decoded
		// coordinates.
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				// An element that is not a ProtoCoord becomes a null entry through the as cast, so
				// the count still equals the decoded count.
				this.step_list.Add(list[i] as ProtoCoord);
			}
			// Clearing the decoded list drops its references, leaving step_list as the holder of
			// the coordinates.
			list.Clear();
		}
		pf = m_field_list[1];
		toward = pf.int32_value;
		pf = m_field_list[2];
		arrive_tick = pf.int32_value;
		pf = m_field_list[3];
		scene_id = pf.int32_value;
		pf = m_field_list[4];
		// Unlike step_list, step_cell is replaced by the slot's list object rather than copied
		// into. If the slot holds null or a list of another type, step_cell becomes null.
		this.step_cell = pf.object_value as System.Collections.Generic.List<int>;
		pf.object_value = null;
		pf = m_field_list[5];
		// index is a plain int slot copied straight back out.
		index = pf.int32_value;
	}
}


}
