/*
 * Defines pooled message types for combat teams, combat roles, role extras, combat rewards and
 * matches, activity entries and states, and lucky turntable items. Each type mirrors its public
 * members into an indexed slot list inherited from ProtoMessage. The constructor sets the slot
 * count, builds the slots and calls reset, which stamps each slot's wire type and zeroes both the
 * slot and its member. Serialize copies members into slots by index and then calls
 * serialize_stream. Deserialize calls reset, then unserialize_stream, then copies slot values
 * back, taking ownership of nested messages and list items and nulling the slots it took them
 * from. Dispose hands an instance to the ProtoFactory pool under its class name, and nested
 * messages and list items are also created through and disposed into that factory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Combat team record with 14 slots. Slots 0–7, 10 and 13 are scalars, 8–9 are plain long
	/// arrays, and 11–12 are arrays of pooled ProtoPairLong. A member's slot index must be the same
	/// in reset, Serialize and Deserialize, so adding a member means raising m_field_size and
	/// editing all three methods at one new index.
	/// </summary>
	public class ProtoCombatTeamInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public long id;
	    public long captain_id;
	    public string name = "";
	    public string captain_name = "";
	    public long fight_force;
	    public int grade_id;
	    public int score;
	    public int honour;
	    /// <summary>
	    /// Slot 8 refers to this list object itself after reset or Serialize; Deserialize replaces
	    /// the reference with the decoded list.
	    /// </summary>
	    public System.Collections.Generic.List<long> team_member = new System.Collections.Generic.List<long>();
	    public System.Collections.Generic.List<long> fight_member = new System.Collections.Generic.List<long>();
	    public int rank;
	    /// <summary>
	    /// Holds pooled ProtoPairLong items that this instance owns; reset disposes each one before
	    /// clearing the list.
	    /// </summary>
	    public System.Collections.Generic.List<ProtoPairLong> invited_list = new System.Collections.Generic.List<ProtoPairLong>();
	    public System.Collections.Generic.List<ProtoPairLong> apply_list = new System.Collections.Generic.List<ProtoPairLong>();
	    public int auto_apply;

	    public ProtoCombatTeamInfo() : base()
	    {
	        // Set before init_fields is called. reset indexes slots 0 through 13, so the slot list
	        // must hold at least this many entries.
	        m_field_size = 14;
	        init_fields();
	        // reset assigns each slot its field_type and binds the list slots to the member lists,
	        // so a newly built instance is ready for Serialize.
	        reset();
	    }

	    /// <summary>
	    /// Returns the instance to its empty state: scalars become 0, strings become empty and
	    /// lists are emptied. Deserialize calls this first, so anything left behind here would show
	    /// up in the next decoded message.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        id = 0;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        captain_id = 0;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        name = "";

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        captain_name = "";

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        fight_force = 0;

	        field = m_field_list[5];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        grade_id = 0;

	        field = m_field_list[6];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        score = 0;

	        field = m_field_list[7];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        honour = 0;

	        field = m_field_list[8];
	        // Plain long arrays need no per-item disposal, so the member list is only cleared. If
	        // the slot holds no list, it is pointed at team_member itself. Otherwise the list it
	        // holds is cleared, and after a Serialize that list is team_member again.
	        field.field_type = (ulong)ProtoEnumFieldType.FT_array;
	        team_member.Clear();
	        if (field.object_value == null)
	        {
	            field.object_value = team_member;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        field = m_field_list[9];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_array;
	        fight_member.Clear();
	        if (field.object_value == null)
	        {
	            field.object_value = fight_member;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        field = m_field_list[10];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        rank = 0;

	        field = m_field_list[11];
	        // Custom arrays also carry field_type_name, so the slot records its element type, here
	        // ProtoPairLong.
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom_array;
	        field.field_type_name = "ProtoPairLong";
	        // Each ProtoPairLong is disposed, which sends it back to the factory pool, before the
	        // list is emptied. The null check skips this step when invited_list has been set to
	        // null from outside.
	        if (invited_list != null && invited_list.Count > 0)
	        {
	            for (int _idx = 0; _idx < invited_list.Count; ++_idx)
	            {
	                invited_list[_idx].Dispose();
	            }

	            invited_list.Clear();
	        }

	        // An empty slot is bound to invited_list, so the slot and the member share one list. A
	        // slot that still holds a list is emptied instead, without disposing that list's
	        // items.
	        if (field.object_value == null)
	        {
	            field.object_value = invited_list;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        // Handled the same way as invited_list, using slot 12 and apply_list.
	        field = m_field_list[12];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom_array;
	        field.field_type_name = "ProtoPairLong";
	        if (apply_list != null && apply_list.Count > 0)
	        {
	            for (int _idx = 0; _idx < apply_list.Count; ++_idx)
	            {
	                apply_list[_idx].Dispose();
	            }

	            apply_list.Clear();
	        }

	        if (field.object_value == null)
	        {
	            field.object_value = apply_list;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        field = m_field_list[13];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        auto_apply = 0;
	    }

	    /// <summary>
	    /// Hands this object to the ProtoFactory pool under its class name. No fields are reset
	    /// here, and the list items are not disposed here.
	    /// </summary>
	    public void Dispose()
	    {
	        ProtoFactory.Instance().recycle_instance("ProtoCombatTeamInfo", this);
	    }

	    /// <summary>
	    /// Members hold the current values between calls. This copies them into the slots by index
	    /// just before writing, so changes made to the members since the last call are picked up.
	    /// List slots receive references to the member lists, not copies.
	    /// </summary>
	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].int64_value = this.id;
	        m_field_list[1].int64_value = this.captain_id;
	        m_field_list[2].string_value = this.name;
	        m_field_list[3].string_value = this.captain_name;
	        m_field_list[4].int64_value = this.fight_force;
	        m_field_list[5].int32_value = this.grade_id;
	        m_field_list[6].int32_value = this.score;
	        m_field_list[7].int32_value = this.honour;
	        m_field_list[8].object_value = this.team_member;
	        m_field_list[9].object_value = this.fight_member;
	        m_field_list[10].int32_value = this.rank;
	        m_field_list[11].object_value = this.invited_list;
	        m_field_list[12].object_value = this.apply_list;
	        m_field_list[13].int32_value = this.auto_apply;

	        // serialize_stream receives only the stream, so the slots filled above are the data it
	        // has to work from.
	        serialize_stream(stream);
	    }

	    /// <summary>
	    /// Decodes into this instance in place. reset runs first, so a slot that unserialize_stream
	    /// leaves untouched reads back as zero, an empty string or an empty list.
	    /// unserialize_stream then fills the slots, and each slot is copied to its member.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();

	        unserialize_stream(stream);

	        // These locals are reused for every slot below.
	        ProtoField field = null;
	        IList field_value = null;
	        field = m_field_list[0];
	        this.id = field.int64_value;

	        field = m_field_list[1];
	        this.captain_id = field.int64_value;

	        field = m_field_list[2];
	        this.name = field.string_value;

	        field = m_field_list[3];
	        this.captain_name = field.string_value;

	        field = m_field_list[4];
	        this.fight_force = field.int64_value;

	        field = m_field_list[5];
	        this.grade_id = field.int32_value;

	        field = m_field_list[6];
	        this.score = field.int32_value;

	        field = m_field_list[7];
	        this.honour = field.int32_value;

	        field = m_field_list[8];
	        // The decoded long list replaces team_member outright, and the slot is nulled so the
	        // member and the slot no longer share it. The next reset binds the slot to the member
	        // list again.
	        this.team_member = field.object_value as List<long>;
	        field.object_value = null;

	        field = m_field_list[9];
	        this.fight_member = field.object_value as List<long>;
	        field.object_value = null;

	        field = m_field_list[10];
	        this.rank = field.int32_value;

	        // ProtoPairLong items are moved, not copied. Each is appended to invited_list, which
	        // reset already emptied, and the source list is then cleared so each item has one
	        // owner. The slot is nulled before the copy, so afterwards it holds no list.
	        field = m_field_list[11];
	        field_value = field.object_value as IList;
	        field.object_value = null;
	        if (field_value != null)
	        {
	            for (int idx = 0; idx < field_value.Count; ++idx)
	            {
	                this.invited_list.Add(field_value[idx] as ProtoPairLong);
	            }

	            field_value.Clear();
	        }

	        // Same move as for slot 11, this time into apply_list.
	        field = m_field_list[12];
	        field_value = field.object_value as IList;
	        field.object_value = null;
	        if (field_value != null)
	        {
	            for (int idx = 0; idx < field_value.Count; ++idx)
	            {
	                this.apply_list.Add(field_value[idx] as ProtoPairLong);
	            }

	            field_value.Clear();
	        }

	        field = m_field_list[13];
	        this.auto_apply = field.int32_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Combat role record with 18 slots. It holds two pooled ProtoPairLong arrays at slots 14–15
	/// and one nested ProtoRoleInfo at slot 16. Each member must use the same index in reset,
	/// Serialize and Deserialize.
	/// </summary>
	public class ProtoCombatRoleInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public long role_id;
	    public long team_id;
	    public string team_name = "";
	    public string role_name = "";
	    public int level;
	    public int career;
	    public int sex;
	    public int profession;
	    public long fight_force;
	    public int score;
	    public int total_fight;
	    public int win_fight;
	    public int win_streak_fight;
	    public string cur_server_flag = "";
	    public System.Collections.Generic.List<ProtoPairLong> apply_list = new System.Collections.Generic.List<ProtoPairLong>();
	    public System.Collections.Generic.List<ProtoPairLong> be_invited_list = new System.Collections.Generic.List<ProtoPairLong>();
	    /// <summary>
	    /// Created through the factory when the instance is built, before the constructor body
	    /// runs, so reset usually finds it non-null and resets it in place.
	    /// </summary>
	    public ProtoRoleInfo role_base = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	    public string role_head_name = "";

	    public ProtoCombatRoleInfo() : base()
	    {
	        // 18 slots, because reset touches indices 0 through 17.
	        m_field_size = 18;
	        init_fields();
	        reset();
	    }

	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        role_id = 0;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        team_id = 0;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        team_name = "";

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        role_name = "";

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        level = 0;

	        field = m_field_list[5];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        career = 0;

	        field = m_field_list[6];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        sex = 0;

	        field = m_field_list[7];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        profession = 0;

	        field = m_field_list[8];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        fight_force = 0;

	        field = m_field_list[9];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        score = 0;

	        field = m_field_list[10];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        total_fight = 0;

	        field = m_field_list[11];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        win_fight = 0;

	        field = m_field_list[12];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        win_streak_fight = 0;

	        field = m_field_list[13];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        cur_server_flag = "";

	        field = m_field_list[14];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom_array;
	        field.field_type_name = "ProtoPairLong";
	        // Pooled pair items are disposed back to the factory before the list is emptied. Slot
	        // 15 repeats this for be_invited_list.
	        if (apply_list != null && apply_list.Count > 0)
	        {
	            for (int _idx = 0; _idx < apply_list.Count; ++_idx)
	            {
	                apply_list[_idx].Dispose();
	            }

	            apply_list.Clear();
	        }

	        if (field.object_value == null)
	        {
	            field.object_value = apply_list;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        field = m_field_list[15];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom_array;
	        field.field_type_name = "ProtoPairLong";
	        if (be_invited_list != null && be_invited_list.Count > 0)
	        {
	            for (int _idx = 0; _idx < be_invited_list.Count; ++_idx)
	            {
	                be_invited_list[_idx].Dispose();
	            }

	            be_invited_list.Clear();
	        }

	        if (field.object_value == null)
	        {
	            field.object_value = be_invited_list;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        // A nested message slot is marked FT_custom and given its type name. An existing
	        // role_base is reset in place rather than replaced. The factory branch runs only when
	        // role_base is null, for example after a Deserialize whose slot 16 held no
	        // ProtoRoleInfo.
	        field = m_field_list[16];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom;
	        field.field_type_name = "ProtoRoleInfo";
	        if (role_base != null)
	        {
	            role_base.reset();
	        }
	        else
	        {
	            role_base = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	        }

	        // Unlike the list slots, the nested slot is always set to role_base, whatever it held
	        // before.
	        field.object_value = role_base;

	        field = m_field_list[17];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        role_head_name = "";
	    }

	    /// <summary>
	    /// Sends this object to the pool under "ProtoCombatRoleInfo". The nested role_base and the
	    /// list items are not disposed by this call.
	    /// </summary>
	    public void Dispose()
	    {
	        ProtoFactory.Instance().recycle_instance("ProtoCombatRoleInfo", this);
	    }

	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].int64_value = this.role_id;
	        m_field_list[1].int64_value = this.team_id;
	        m_field_list[2].string_value = this.team_name;
	        m_field_list[3].string_value = this.role_name;
	        m_field_list[4].int32_value = this.level;
	        m_field_list[5].int32_value = this.career;
	        m_field_list[6].int32_value = this.sex;
	        m_field_list[7].int32_value = this.profession;
	        m_field_list[8].int64_value = this.fight_force;
	        m_field_list[9].int32_value = this.score;
	        m_field_list[10].int32_value = this.total_fight;
	        m_field_list[11].int32_value = this.win_fight;
	        m_field_list[12].int32_value = this.win_streak_fight;
	        m_field_list[13].string_value = this.cur_server_flag;
	        m_field_list[14].object_value = this.apply_list;
	        m_field_list[15].object_value = this.be_invited_list;
	        // role_base is passed by reference, so its current contents are written as a message
	        // nested inside this one.
	        m_field_list[16].object_value = this.role_base;
	        m_field_list[17].string_value = this.role_head_name;

	        serialize_stream(stream);
	    }

	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();

	        // reset has already emptied both pair lists and reset role_base, so decoding starts
	        // from a clean state.
	        unserialize_stream(stream);

	        ProtoField field = null;
	        IList field_value = null;
	        field = m_field_list[0];
	        this.role_id = field.int64_value;

	        field = m_field_list[1];
	        this.team_id = field.int64_value;

	        field = m_field_list[2];
	        this.team_name = field.string_value;

	        field = m_field_list[3];
	        this.role_name = field.string_value;

	        field = m_field_list[4];
	        this.level = field.int32_value;

	        field = m_field_list[5];
	        this.career = field.int32_value;

	        field = m_field_list[6];
	        this.sex = field.int32_value;

	        field = m_field_list[7];
	        this.profession = field.int32_value;

	        field = m_field_list[8];
	        this.fight_force = field.int64_value;

	        field = m_field_list[9];
	        this.score = field.int32_value;

	        field = m_field_list[10];
	        this.total_fight = field.int32_value;

	        field = m_field_list[11];
	        this.win_fight = field.int32_value;

	        field = m_field_list[12];
	        this.win_streak_fight = field.int32_value;

	        field = m_field_list[13];
	        this.cur_server_flag = field.string_value;

	        // Pair items are moved from the slot's list into apply_list, and that list is then
	        // cleared. Slot 15 does the same for be_invited_list.
	        field = m_field_list[14];
	        field_value = field.object_value as IList;
	        field.object_value = null;
	        if (field_value != null)
	        {
	            for (int idx = 0; idx < field_value.Count; ++idx)
	            {
	                this.apply_list.Add(field_value[idx] as ProtoPairLong);
	            }

	            field_value.Clear();
	        }

	        field = m_field_list[15];
	        field_value = field.object_value as IList;
	        field.object_value = null;
	        if (field_value != null)
	        {
	            for (int idx = 0; idx < field_value.Count; ++idx)
	            {
	                this.be_invited_list.Add(field_value[idx] as ProtoPairLong);
	            }

	            field_value.Clear();
	        }

	        // The current role_base is disposed into the pool, and the ProtoRoleInfo decoded into
	        // slot 16 is assigned in its place. The slot is then nulled so the object has a single
	        // owner. If slot 16 held no ProtoRoleInfo, role_base stays null until the next reset
	        // creates one.
	        field = m_field_list[16];
	        if (this.role_base != null)
	        {
	            this.role_base.Dispose();
	        }

	        this.role_base = field.object_value as ProtoRoleInfo;
	        field.object_value = null;

	        field = m_field_list[17];
	        this.role_head_name = field.string_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Wraps a nested ProtoRoleInfo together with the server_falg string and four long values, 6
	/// slots in all. Slot 0 is the nested message.
	/// </summary>
	public class ProtoRoleInfoEx : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public ProtoRoleInfo role_base = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	    public string server_falg = "";
	    public long total_blood;
	    public long blood;
	    public long total_magic;
	    public long magic;

	    public ProtoRoleInfoEx() : base()
	    {
	        // 6 slots, matching the indices 0 through 5 used below.
	        m_field_size = 6;
	        init_fields();
	        reset();
	    }

	    /// <summary>
	    /// Only slot 0 needs ownership handling; slots 1–5 are plain values, zeroed together with
	    /// their members.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom;
	        field.field_type_name = "ProtoRoleInfo";
	        // role_base is reset in place when present. The factory branch replaces a null left by
	        // a Deserialize whose slot 0 held no ProtoRoleInfo.
	        if (role_base != null)
	        {
	            role_base.reset();
	        }
	        else
	        {
	            role_base = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	        }

	        field.object_value = role_base;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        server_falg = "";

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        total_blood = 0;

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        blood = 0;

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        total_magic = 0;

	        field = m_field_list[5];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        magic = 0;
	    }

	    public void Dispose()
	    {
	        ProtoFactory.Instance().recycle_instance("ProtoRoleInfoEx", this);
	    }

	    /// <summary>
	    /// Slot 0 gets the role_base reference itself, so whatever role_base holds at this call is
	    /// what gets written.
	    /// </summary>
	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].object_value = this.role_base;
	        m_field_list[1].string_value = this.server_falg;
	        m_field_list[2].int64_value = this.total_blood;
	        m_field_list[3].int64_value = this.blood;
	        m_field_list[4].int64_value = this.total_magic;
	        m_field_list[5].int64_value = this.magic;

	        serialize_stream(stream);
	    }

	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        // reset before decoding leaves any slot that decoding skips at 0 or an empty string.
	        reset();

	        unserialize_stream(stream);

	        ProtoField field = null;
	        field = m_field_list[0];
	        // Disposes the current role_base into the pool, then takes the decoded object from
	        // slot 0 and clears the slot, so only this member refers to it.
	        if (this.role_base != null)
	        {
	            this.role_base.Dispose();
	        }

	        this.role_base = field.object_value as ProtoRoleInfo;
	        field.object_value = null;

	        field = m_field_list[1];
	        this.server_falg = field.string_value;

	        field = m_field_list[2];
	        this.total_blood = field.int64_value;

	        field = m_field_list[3];
	        this.blood = field.int64_value;

	        field = m_field_list[4];
	        this.total_magic = field.int64_value;

	        field = m_field_list[5];
	        this.magic = field.int64_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Flat record of five scalars: one long followed by four ints. With no nested messages or
	/// lists, reset, Serialize and Deserialize only copy values between the members and slots 0–4.
	/// </summary>
	public class ProtoTCombatFightReward : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public long role_id;
	    public int result;
	    public int score;
	    public int honor;
	    public int prev_scene_id;

	    public ProtoTCombatFightReward() : base()
	    {
	        // 5 slots, for indices 0 through 4.
	        m_field_size = 5;
	        init_fields();
	        reset();
	    }

	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        role_id = 0;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        result = 0;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        score = 0;

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        honor = 0;

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        prev_scene_id = 0;
	    }

	    public void Dispose()
	    {
	        ProtoFactory.Instance().recycle_instance("ProtoTCombatFightReward", this);
	    }

	    /// <summary>
	    /// Each slot uses the value field that matches the type set in reset: int64_value for slot
	    /// 0 and int32_value for slots 1–4.
	    /// </summary>
	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].int64_value = this.role_id;
	        m_field_list[1].int32_value = this.result;
	        m_field_list[2].int32_value = this.score;
	        m_field_list[3].int32_value = this.honor;
	        m_field_list[4].int32_value = this.prev_scene_id;

	        serialize_stream(stream);
	    }

	    /// <summary>
	    /// With only scalars there is nothing to dispose or take over: reset, decode, then copy
	    /// each slot back.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();

	        unserialize_stream(stream);

	        ProtoField field = null;
	        field = m_field_list[0];
	        this.role_id = field.int64_value;

	        field = m_field_list[1];
	        this.result = field.int32_value;

	        field = m_field_list[2];
	        this.score = field.int32_value;

	        field = m_field_list[3];
	        this.honor = field.int32_value;

	        field = m_field_list[4];
	        this.prev_scene_id = field.int32_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Carries three nested pooled messages, ProtoServer, ProtoTrvlHeaven and ProtoRoleInfo, in
	/// slots 0–2, plus an int in slot 3.
	/// </summary>
	public class ProtoTCombatMatch : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    /// <summary>
	    /// Created through the factory with the instance, as self_info and role_base are.
	    /// </summary>
	    public ProtoServer server_info = ProtoFactory.Instance().create_instance("ProtoServer") as ProtoServer;
	    public ProtoTrvlHeaven self_info = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
	    public ProtoRoleInfo role_base = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	    public int src_scene;

	    public ProtoTCombatMatch() : base()
	    {
	        // 4 slots: the three nested messages and src_scene.
	        m_field_size = 4;
	        init_fields();
	        reset();
	    }

	    /// <summary>
	    /// Each nested member is reset in place when present and created through the factory only
	    /// when null. In both cases its slot is then set to that member.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom;
	        field.field_type_name = "ProtoServer";
	        if (server_info != null)
	        {
	            server_info.reset();
	        }
	        else
	        {
	            server_info = ProtoFactory.Instance().create_instance("ProtoServer") as ProtoServer;
	        }

	        field.object_value = server_info;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom;
	        field.field_type_name = "ProtoTrvlHeaven";
	        if (self_info != null)
	        {
	            self_info.reset();
	        }
	        else
	        {
	            self_info = ProtoFactory.Instance().create_instance("ProtoTrvlHeaven") as ProtoTrvlHeaven;
	        }

	        field.object_value = self_info;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom;
	        field.field_type_name = "ProtoRoleInfo";
	        if (role_base != null)
	        {
	            role_base.reset();
	        }
	        else
	        {
	            role_base = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	        }

	        field.object_value = role_base;

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        src_scene = 0;
	    }

	    /// <summary>
	    /// Sends this object to the pool under "ProtoTCombatMatch"; the three nested members are
	    /// not disposed here.
	    /// </summary>
	    public void Dispose()
	    {
	        ProtoFactory.Instance().recycle_instance("ProtoTCombatMatch", this);
	    }

	    /// <summary>
	    /// The nested members go into their slots by reference; slot 3 is the only value copied.
	    /// </summary>
	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].object_value = this.server_info;
	        m_field_list[1].object_value = this.self_info;
	        m_field_list[2].object_value = this.role_base;
	        m_field_list[3].int32_value = this.src_scene;

	        serialize_stream(stream);
	    }

	    /// <summary>
	    /// All three nested slots are handled the same way: dispose the current member, take the
	    /// decoded object, then null the slot.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();

	        unserialize_stream(stream);

	        ProtoField field = null;
	        field = m_field_list[0];
	        // Disposing before the assignment sends the old server_info to the pool, because after
	        // the assignment this instance holds no reference to it.
	        if (this.server_info != null)
	        {
	            this.server_info.Dispose();
	        }

	        this.server_info = field.object_value as ProtoServer;
	        field.object_value = null;

	        field = m_field_list[1];
	        if (this.self_info != null)
	        {
	            this.self_info.Dispose();
	        }

	        // If slot 1 did not hold a ProtoTrvlHeaven, self_info becomes null, and the next reset
	        // creates a new one through the factory.
	        this.self_info = field.object_value as ProtoTrvlHeaven;
	        field.object_value = null;

	        field = m_field_list[2];
	        if (this.role_base != null)
	        {
	            this.role_base.Dispose();
	        }

	        // Same exchange for role_base from slot 2.
	        this.role_base = field.object_value as ProtoRoleInfo;
	        field.object_value = null;

	        field = m_field_list[3];
	        this.src_scene = field.int32_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Activity entry with 12 scalar slots: ints, long tick values and strings, and no nested
	/// messages or lists.
	/// </summary>
	public class ProtoBaseAct : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public int act_index;
	    public int first_type;
	    public int icon;
	    public int priority;
	    public long start_tick;
	    public long end_tick;
	    public string title = "";
	    public string content = "";
	    public int sort;
	    public int theme;
	    public string help_tips = "";
	    public long close_tick;

	    public ProtoBaseAct() : base()
	    {
	        // 12 slots, indices 0 through 11.
	        m_field_size = 12;
	        init_fields();
	        reset();
	    }

	    /// <summary>
	    /// Slot order is act_index, first_type, icon, priority, start_tick, end_tick, title,
	    /// content, sort, theme, help_tips, close_tick. Serialize and Deserialize use the same
	    /// indices.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        act_index = 0;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        first_type = 0;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        icon = 0;

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        priority = 0;

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        start_tick = 0;

	        field = m_field_list[5];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        end_tick = 0;

	        field = m_field_list[6];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        title = "";

	        field = m_field_list[7];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        content = "";

	        field = m_field_list[8];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        sort = 0;

	        field = m_field_list[9];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        theme = 0;

	        field = m_field_list[10];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        help_tips = "";

	        // close_tick is the last slot, index 11, after help_tips. A new member would take
	        // index 12 and need m_field_size raised to 13.
	        field = m_field_list[11];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        close_tick = 0;
	    }

	    public void Dispose()
	    {
	        // Sends this object to the pool under its class name; no fields are cleared here.
	        ProtoFactory.Instance().recycle_instance("ProtoBaseAct", this);
	    }

	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = this.act_index;
	        m_field_list[1].int32_value = this.first_type;
	        m_field_list[2].int32_value = this.icon;
	        m_field_list[3].int32_value = this.priority;
	        // Tick values use int64_value and the int members use int32_value, matching the types
	        // set in reset.
	        m_field_list[4].int64_value = this.start_tick;
	        m_field_list[5].int64_value = this.end_tick;
	        m_field_list[6].string_value = this.title;
	        m_field_list[7].string_value = this.content;
	        m_field_list[8].int32_value = this.sort;
	        m_field_list[9].int32_value = this.theme;
	        m_field_list[10].string_value = this.help_tips;
	        m_field_list[11].int64_value = this.close_tick;

	        serialize_stream(stream);
	    }

	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        // Because reset runs first, any slot that decoding leaves unset yields 0 or an empty
	        // string.
	        reset();

	        unserialize_stream(stream);

	        ProtoField field = null;
	        field = m_field_list[0];
	        this.act_index = field.int32_value;

	        field = m_field_list[1];
	        this.first_type = field.int32_value;

	        field = m_field_list[2];
	        this.icon = field.int32_value;

	        field = m_field_list[3];
	        this.priority = field.int32_value;

	        field = m_field_list[4];
	        this.start_tick = field.int64_value;

	        field = m_field_list[5];
	        this.end_tick = field.int64_value;

	        field = m_field_list[6];
	        this.title = field.string_value;

	        field = m_field_list[7];
	        this.content = field.string_value;

	        field = m_field_list[8];
	        this.sort = field.int32_value;

	        field = m_field_list[9];
	        this.theme = field.int32_value;

	        field = m_field_list[10];
	        this.help_tips = field.string_value;

	        field = m_field_list[11];
	        this.close_tick = field.int64_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Activity state with 14 slots: int flags, a nested ProtoPairDouble at slot 5, a title string,
	/// tick values, and a ProtoEvent array at slot 11.
	/// </summary>
	public class ProtoActState : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public int first_type;
	    public int state;
	    public int icon;
	    public int has_reward;
	    public int act_index;
	    /// <summary>
	    /// Created by the factory at construction. Deserialize disposes it and takes the decoded
	    /// pair instead.
	    /// </summary>
	    public ProtoPairDouble act_item_discount = ProtoFactory.Instance().create_instance("ProtoPairDouble") as ProtoPairDouble;
	    public string title = "";
	    public int sort;
	    public long start_tick;
	    public long end_tick;
	    public int theme;
	    /// <summary>
	    /// Owns its ProtoEvent items: reset disposes them, and Deserialize fills the list with
	    /// decoded ones.
	    /// </summary>
	    public System.Collections.Generic.List<ProtoEvent> world_event = new System.Collections.Generic.List<ProtoEvent>();
	    public int ios_no_show;
	    public int android_no_show;

	    public ProtoActState() : base()
	    {
	        // 14 slots, indices 0 through 13.
	        m_field_size = 14;
	        init_fields();
	        reset();
	    }

	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        first_type = 0;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        state = 0;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        icon = 0;

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        has_reward = 0;

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        act_index = 0;

	        field = m_field_list[5];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom;
	        field.field_type_name = "ProtoPairDouble";
	        // act_item_discount is reset in place if present; the factory supplies a new one only
	        // when it is null.
	        if (act_item_discount != null)
	        {
	            act_item_discount.reset();
	        }
	        else
	        {
	            act_item_discount = ProtoFactory.Instance().create_instance("ProtoPairDouble") as ProtoPairDouble;
	        }

	        field.object_value = act_item_discount;

	        field = m_field_list[6];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_string;
	        field.string_value = "";
	        title = "";

	        field = m_field_list[7];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        sort = 0;

	        field = m_field_list[8];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        start_tick = 0;

	        field = m_field_list[9];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int64;
	        field.int64_value = 0;
	        end_tick = 0;

	        field = m_field_list[10];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        theme = 0;

	        // ProtoEvent items are disposed to the pool before world_event is emptied. The slot is
	        // then bound to world_event, or, if it already holds a list, that list is cleared.
	        field = m_field_list[11];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_custom_array;
	        field.field_type_name = "ProtoEvent";
	        if (world_event != null && world_event.Count > 0)
	        {
	            for (int _idx = 0; _idx < world_event.Count; ++_idx)
	            {
	                world_event[_idx].Dispose();
	            }

	            world_event.Clear();
	        }

	        if (field.object_value == null)
	        {
	            field.object_value = world_event;
	        }
	        else
	        {
	            IList field_value = field.object_value as IList;
	            field_value.Clear();
	        }

	        field = m_field_list[12];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        ios_no_show = 0;

	        field = m_field_list[13];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        android_no_show = 0;
	    }

	    public void Dispose()
	    {
	        // Sends this object to the pool under "ProtoActState"; act_item_discount and the
	        // world_event items are not disposed here.
	        ProtoFactory.Instance().recycle_instance("ProtoActState", this);
	    }

	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = this.first_type;
	        m_field_list[1].int32_value = this.state;
	        m_field_list[2].int32_value = this.icon;
	        m_field_list[3].int32_value = this.has_reward;
	        m_field_list[4].int32_value = this.act_index;
	        // Slots 5 and 11 receive references to act_item_discount and world_event rather than
	        // copies.
	        m_field_list[5].object_value = this.act_item_discount;
	        m_field_list[6].string_value = this.title;
	        m_field_list[7].int32_value = this.sort;
	        m_field_list[8].int64_value = this.start_tick;
	        m_field_list[9].int64_value = this.end_tick;
	        m_field_list[10].int32_value = this.theme;
	        m_field_list[11].object_value = this.world_event;
	        m_field_list[12].int32_value = this.ios_no_show;
	        m_field_list[13].int32_value = this.android_no_show;

	        serialize_stream(stream);
	    }

	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();

	        unserialize_stream(stream);

	        ProtoField field = null;
	        IList field_value = null;
	        field = m_field_list[0];
	        this.first_type = field.int32_value;

	        field = m_field_list[1];
	        this.state = field.int32_value;

	        field = m_field_list[2];
	        this.icon = field.int32_value;

	        field = m_field_list[3];
	        this.has_reward = field.int32_value;

	        field = m_field_list[4];
	        this.act_index = field.int32_value;

	        // The old discount pair is sent to the pool and replaced by the decoded one. The slot
	        // is then nulled so the object has a single owner.
	        field = m_field_list[5];
	        if (this.act_item_discount != null)
	        {
	            this.act_item_discount.Dispose();
	        }

	        this.act_item_discount = field.object_value as ProtoPairDouble;
	        field.object_value = null;

	        field = m_field_list[6];
	        this.title = field.string_value;

	        field = m_field_list[7];
	        this.sort = field.int32_value;

	        field = m_field_list[8];
	        this.start_tick = field.int64_value;

	        field = m_field_list[9];
	        this.end_tick = field.int64_value;

	        field = m_field_list[10];
	        this.theme = field.int32_value;

	        // Decoded ProtoEvent items are appended to world_event, which reset emptied, and the
	        // source list is cleared so each item is held only by this instance.
	        field = m_field_list[11];
	        field_value = field.object_value as IList;
	        field.object_value = null;
	        if (field_value != null)
	        {
	            for (int idx = 0; idx < field_value.Count; ++idx)
	            {
	                this.world_event.Add(field_value[idx] as ProtoEvent);
	            }

	            field_value.Clear();
	        }

	        field = m_field_list[12];
	        this.ios_no_show = field.int32_value;

	        field = m_field_list[13];
	        this.android_no_show = field.int32_value;

	    }
	}
}

namespace Proto
{
	/// <summary>
	/// Turntable entry with seven scalar slots. percent, at slot 5, is the only double; the rest
	/// are ints.
	/// </summary>
	public class ProtoLuckyTurnTableItem : ProtoMessage, System.IDisposable, IObjectInPool
	{
	    public int site;
	    public int item_id;
	    public int num;
	    public int start;
	    public int effect;
	    public double percent;
	    public int bind;

	    public ProtoLuckyTurnTableItem() : base()
	    {
	        // 7 slots, indices 0 through 6.
	        m_field_size = 7;
	        init_fields();
	        reset();
	    }

	    public void reset()
	    {
	        ProtoField field = m_field_list[0];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        site = 0;

	        field = m_field_list[1];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        item_id = 0;

	        field = m_field_list[2];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        num = 0;

	        field = m_field_list[3];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        start = 0;

	        field = m_field_list[4];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        effect = 0;

	        // Slot 5 is the only FT_double slot; Serialize and Deserialize read and write
	        // double_value for it.
	        field = m_field_list[5];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_double;
	        field.double_value = 0;
	        percent = 0;

	        field = m_field_list[6];
	        field.field_type = (ulong)ProtoEnumFieldType.FT_int32;
	        field.int32_value = 0;
	        bind = 0;
	    }

	    public void Dispose()
	    {
	        // Recycles under "ProtoLuckyTurnTableItem", the class's own name, as the other Dispose
	        // methods here do.
	        ProtoFactory.Instance().recycle_instance("ProtoLuckyTurnTableItem", this);
	    }

	    public override void Serialize(ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = this.site;
	        m_field_list[1].int32_value = this.item_id;
	        m_field_list[2].int32_value = this.num;
	        m_field_list[3].int32_value = this.start;
	        m_field_list[4].int32_value = this.effect;
	        m_field_list[5].double_value = this.percent;
	        m_field_list[6].int32_value = this.bind;

	        serialize_stream(stream);
	    }

	    /// <summary>
	    /// Resets first, then decodes and copies all seven values back; no pooled objects are
	    /// involved.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();

	        unserialize_stream(stream);

	        ProtoField field = null;
	        field = m_field_list[0];
	        this.site = field.int32_value;

	        field = m_field_list[1];
	        this.item_id = field.int32_value;

	        field = m_field_list[2];
	        this.num = field.int32_value;

	        field = m_field_list[3];
	        this.start = field.int32_value;

	        field = m_field_list[4];
	        this.effect = field.int32_value;

	        field = m_field_list[5];
	        this.percent = field.double_value;

	        field = m_field_list[6];
	        this.bind = field.int32_value;

	    }
	}
}
