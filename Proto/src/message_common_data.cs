/*
 * Defines four pooled message types that carry role details, rank entries, a ready flag and a
 * block of combat values to a ProtoWriterStream and back from a ProtoReaderStream. Each type keeps
 * its data twice: in public fields that callers read and write, and in the indexed ProtoField
 * slots of the inherited m_field_list, which serialize_stream and unserialize_stream work on. The
 * constructor sets the slot count, calls init_fields and then reset, which writes each slot's type
 * code and clears both copies. Serialize copies the public fields into the slots and then writes.
 * Deserialize resets, reads into the slots and then copies the slots back out.
 */
using System;
namespace Proto
{
	/// <summary>
	/// Role profile message with 24 slots. Slots 0 and 7 are 64-bit, slots 1, 8 and 21 to 23 are
	/// strings, and all other slots are 32-bit integers, matching the value member that reset
	/// assigns to each slot.
	/// </summary>
	public class ProtoRoleInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// The order is fixed: m_field_size is assigned before init_fields runs, and reset runs
		/// only after both, because it reads m_field_list[0] through m_field_list[23].
		/// </summary>
		public ProtoRoleInfo()
		{
			// 24 is the highest slot index used in this class plus one (23 + 1); raise it whenever
			// a slot is added.
			m_field_size = 24u;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Returns the message to its empty state. For each slot it writes the type code paired
		/// with the slot's value member (1 with int32_value, 2 with int64_value, 7 with
		/// string_value in this class) and clears that member. It then clears the matching public
		/// field so that both copies agree.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0L;
			// The public field is cleared as well, so a caller reading role_id right after reset
			// sees 0 and not a value left over from an earlier use of this instance.
			role_id = 0L;
			field = m_field_list[1];
			field.field_type = 7;
			// Strings are reset to empty text rather than null, the same value the field
			// initializers give.
			field.string_value = "";
			role_name = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			role_sex = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			role_force = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			label_id = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			role_level = 0;
			// Slot 7 is the second 64-bit slot; like role_id, league_id goes through int64_value
			// and not int32_value.
			field = m_field_list[7];
			field.field_type = 2;
			field.int64_value = 0L;
			league_id = 0L;
			field = m_field_list[8];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			role_career = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			role_wing = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			role_solider = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			military_rank = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			team_index = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			clothes = 0;
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			weapon = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes = 0;
			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon = 0;
			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_headdress = 0;
			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_head_frame = 0;
			// Slots 21 to 23 are the three trailing string slots, and 23 is the last index in this
			// class.
			field = m_field_list[21];
			field.field_type = 7;
			field.string_value = "";
			role_head_name = "";
			field = m_field_list[22];
			field.field_type = 7;
			field.string_value = "";
			server_flag = "";
			field = m_field_list[23];
			field.field_type = 7;
			field.string_value = "";
			server_name = "";
		}
		
		/// <summary>
		/// Passes this instance and the literal "ProtoRoleInfo", which spells the class name, to
		/// ProtoFactory's recycle_instance. reset is not called here, so the fields still hold
		/// their current values at the time of the call.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRoleInfo>("ProtoRoleInfo", this);
		}

		/// <summary>
		/// Every public field is copied into the slot with the same index before anything is
		/// written, so serialize_stream works from current values and not from whatever the slots
		/// held after the last reset or read. Type codes are not touched here; they keep the values
		/// that reset wrote.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each slot index must match the one used in reset and Deserialize. The public fields
			// are numbered the same way, from 0 for role_id through 23 for server_name.
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].int32_value = role_sex;
			m_field_list[3].int32_value = role_force;
			m_field_list[4].int32_value = vip_type;
			m_field_list[5].int32_value = label_id;
			m_field_list[6].int32_value = role_level;
			m_field_list[7].int64_value = league_id;
			m_field_list[8].string_value = league_name;
			m_field_list[9].int32_value = role_career;
			m_field_list[10].int32_value = role_wing;
			m_field_list[11].int32_value = role_solider;
			m_field_list[12].int32_value = military_rank;
			m_field_list[13].int32_value = profession;
			m_field_list[14].int32_value = team_index;
			m_field_list[15].int32_value = clothes;
			m_field_list[16].int32_value = weapon;
			m_field_list[17].int32_value = fashion_clothes;
			m_field_list[18].int32_value = fashion_weapon;
			m_field_list[19].int32_value = fashion_headdress;
			m_field_list[20].int32_value = fashion_head_frame;
			m_field_list[21].string_value = role_head_name;
			m_field_list[22].string_value = server_flag;
			m_field_list[23].string_value = server_name;
			// Called only after all 24 copies are made, so no slot is written with a stale value.
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads a message in three steps, and their order matters: reset, fill the slots from the
		/// stream, then copy the slots into the public fields.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first restores each slot's type code and zero value. Any slot the stream
			// does not fill then reads back as 0 or empty, not as data from an earlier message
			// held by this pooled instance.
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// From here on, each public field takes the value in its slot. For example, if the
			// stream filled slot 6 with 45, role_level becomes 45.
			role_id = field.int64_value;
			field = m_field_list[1];
			role_name = field.string_value;
			field = m_field_list[2];
			role_sex = field.int32_value;
			field = m_field_list[3];
			role_force = field.int32_value;
			field = m_field_list[4];
			vip_type = field.int32_value;
			field = m_field_list[5];
			label_id = field.int32_value;
			field = m_field_list[6];
			role_level = field.int32_value;
			field = m_field_list[7];
			league_id = field.int64_value;
			field = m_field_list[8];
			league_name = field.string_value;
			field = m_field_list[9];
			role_career = field.int32_value;
			field = m_field_list[10];
			role_wing = field.int32_value;
			field = m_field_list[11];
			role_solider = field.int32_value;
			field = m_field_list[12];
			military_rank = field.int32_value;
			field = m_field_list[13];
			profession = field.int32_value;
			field = m_field_list[14];
			team_index = field.int32_value;
			field = m_field_list[15];
			clothes = field.int32_value;
			field = m_field_list[16];
			weapon = field.int32_value;
			field = m_field_list[17];
			fashion_clothes = field.int32_value;
			field = m_field_list[18];
			fashion_weapon = field.int32_value;
			field = m_field_list[19];
			fashion_headdress = field.int32_value;
			field = m_field_list[20];
			fashion_head_frame = field.int32_value;
			field = m_field_list[21];
			role_head_name = field.string_value;
			field = m_field_list[22];
			server_flag = field.string_value;
			field = m_field_list[23];
			server_name = field.string_value;
		}

		/// <summary>
		/// Public copies of slots 0 to 23, declared in slot order; values set here reach the stream
		/// only through Serialize.
		/// </summary>
		public long role_id;
		/// <summary>
		/// String fields start as empty text, so they are not null even before the constructor's
		/// reset runs.
		/// </summary>
		public string role_name = "";
		public int role_sex;
		public int role_force;
		public int vip_type;
		public int label_id;
		public int role_level;
		public long league_id;
		public string league_name = "";
		public int role_career;
		public int role_wing;
		public int role_solider;
		public int military_rank;
		public int profession;
		public int team_index;
		public int clothes;
		public int weapon;
		public int fashion_clothes;
		public int fashion_weapon;
		public int fashion_headdress;
		public int fashion_head_frame;
		public string role_head_name = "";
		public string server_flag = "";
		public string server_name = "";
	}

	/// <summary>
	/// Rank-list entry with 16 slots that mix 32-bit, 64-bit and string values, plus one double in
	/// slot 13.
	/// </summary>
	public class ProtoRankRecord : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Same sequence as the other messages: a size of 16, then init_fields, then reset over
		/// slots 0 to 15.
		/// </summary>
		public ProtoRankRecord()
		{
			m_field_size = 16u;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Clears every slot and its public field. Slot 13 is the only slot in this class that goes
		/// through double_value, paired with type code 6.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_rank = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			last_rank = 0;
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0L;
			role_id = 0L;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0L;
			// rank_value is a 64-bit integer in slot 4, separate from the fractional rank_value_ex
			// in slot 13.
			rank_value = 0L;
			field = m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			display_content = "";
			field = m_field_list[6];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			field = m_field_list[7];
			field.field_type = 2;
			field.int64_value = 0L;
			additional_id = 0L;
			field = m_field_list[8];
			field.field_type = 2;
			field.int64_value = 0L;
			worship_num = 0L;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			is_worship = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
			field = m_field_list[12];
			field.field_type = 7;
			field.string_value = "";
			display_ex = "";
			field = m_field_list[13];
			// Because slot 13 carries a double, rank_value_ex can hold a fractional value such as
			// 12.5, which the long rank_value cannot.
			field.field_type = 6;
			field.double_value = 0.000000;
			rank_value_ex = 0.000000;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
		}
		
		/// <summary>
		/// Same recycling call as the other types, keyed by the literal "ProtoRankRecord"; the
		/// fields are not cleared here.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRankRecord>("ProtoRankRecord", this);
		}

		/// <summary>
		/// Copies slots 0 to 15 from the public fields before writing. A field left out of this
		/// list would be written with whatever reset or the last read put in its slot.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = cur_rank;
			m_field_list[1].int32_value = last_rank;
			m_field_list[2].int64_value = role_id;
			m_field_list[3].int32_value = vip_type;
			m_field_list[4].int64_value = rank_value;
			m_field_list[5].string_value = display_content;
			m_field_list[6].string_value = league_name;
			m_field_list[7].int64_value = additional_id;
			m_field_list[8].int64_value = worship_num;
			// is_worship is sent as a plain int32 and is not mapped to 0 or 1 the way
			// ProtoFBReadyInfo maps its flag, so a value of 2 goes out as 2.
			m_field_list[9].int32_value = is_worship;
			m_field_list[10].int32_value = profession;
			m_field_list[11].int32_value = career;
			m_field_list[12].string_value = display_ex;
			m_field_list[13].double_value = rank_value_ex;
			m_field_list[14].int32_value = sex;
			m_field_list[15].int32_value = level;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before unserialize_stream, as in ProtoRoleInfo, so any slot the input
			// leaves unfilled comes back as zero or empty.
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			cur_rank = field.int32_value;
			field = m_field_list[1];
			last_rank = field.int32_value;
			field = m_field_list[2];
			role_id = field.int64_value;
			field = m_field_list[3];
			vip_type = field.int32_value;
			field = m_field_list[4];
			rank_value = field.int64_value;
			field = m_field_list[5];
			display_content = field.string_value;
			field = m_field_list[6];
			league_name = field.string_value;
			field = m_field_list[7];
			additional_id = field.int64_value;
			field = m_field_list[8];
			worship_num = field.int64_value;
			field = m_field_list[9];
			is_worship = field.int32_value;
			field = m_field_list[10];
			profession = field.int32_value;
			field = m_field_list[11];
			career = field.int32_value;
			field = m_field_list[12];
			display_ex = field.string_value;
			field = m_field_list[13];
			// The double is read back as stored in slot 13, with no conversion to long.
			rank_value_ex = field.double_value;
			field = m_field_list[14];
			sex = field.int32_value;
			field = m_field_list[15];
			level = field.int32_value;
		}

		/// <summary>
		/// Public copies of slots 0 to 15, in slot order.
		/// </summary>
		public int cur_rank;
		public int last_rank;
		public long role_id;
		public int vip_type;
		public long rank_value;
		public string display_content = "";
		public string league_name = "";
		public long additional_id;
		public long worship_num;
		public int is_worship;
		public int profession;
		public int career;
		public string display_ex = "";
		public double rank_value_ex;
		public int sex;
		public int level;
	}

	/// <summary>
	/// Smallest of the four messages: two slots, a 64-bit role_id and an is_ready flag that is
	/// stored as an int32 in a slot with type code 10.
	/// </summary>
	public class ProtoFBReadyInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoFBReadyInfo()
		{
			// Two slots, indices 0 and 1.
			m_field_size = 2u;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0L;
			role_id = 0L;
			field = m_field_list[1];
			// The flag slot has type code 10 but keeps its value in int32_value, which is why
			// Serialize and Deserialize convert between bool and int.
			field.field_type = 10;
			field.int32_value = 0;
			is_ready = false;
		}
		
		public void Dispose()
		{
			// Recycled under the literal "ProtoFBReadyInfo", in the same way as the other types.
			ProtoFactory.Instance().recycle_instance<ProtoFBReadyInfo>("ProtoFBReadyInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			// Maps true to 1 and false to 0, so slot 1 is only ever written with one of those two
			// values.
			m_field_list[1].int32_value = is_ready ? 1 : 0;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first makes a flag missing from the input read as false.
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			// Any nonzero value reads as true. 1 gives true and 0 gives false, but 7 or -1 also
			// give true, so after a round trip those values come back as 1.
			is_ready = field.int32_value == 0 ? false : true;
		}

		public long role_id;
		/// <summary>
		/// Defaults to false, matching the 0 that reset writes to slot 1.
		/// </summary>
		public bool is_ready;
	}

	/// <summary>
	/// Block of 67 combat attributes, all doubles, in slots 0 to 66. Every slot has type code 6 and
	/// uses double_value.
	/// </summary>
	public class ProtoFightPro : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoFightPro()
		{
			// 67 is the slot count for indices 0 to 66. Adding an attribute means raising it to 68
			// and using index 67 in reset, Serialize and Deserialize.
			m_field_size = 67u;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Sets all 67 slots and their public fields to 0.0, the starting value of every attribute.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 6;
			field.double_value = 0.000000;
			hit = 0.000000;
			field = m_field_list[1];
			field.field_type = 6;
			field.double_value = 0.000000;
			avoid = 0.000000;
			field = m_field_list[2];
			field.field_type = 6;
			field.double_value = 0.000000;
			crit = 0.000000;
			field = m_field_list[3];
			field.field_type = 6;
			field.double_value = 0.000000;
			toughness = 0.000000;
			field = m_field_list[4];
			field.field_type = 6;
			field.double_value = 0.000000;
			speed = 0.000000;
			field = m_field_list[5];
			field.field_type = 6;
			field.double_value = 0.000000;
			blood = 0.000000;
			field = m_field_list[6];
			field.field_type = 6;
			field.double_value = 0.000000;
			blood_max = 0.000000;
			field = m_field_list[7];
			field.field_type = 6;
			field.double_value = 0.000000;
			magic = 0.000000;
			field = m_field_list[8];
			field.field_type = 6;
			field.double_value = 0.000000;
			magic_max = 0.000000;
			field = m_field_list[9];
			field.field_type = 6;
			field.double_value = 0.000000;
			attack = 0.000000;
			field = m_field_list[10];
			field.field_type = 6;
			field.double_value = 0.000000;
			defence = 0.000000;
			field = m_field_list[11];
			field.field_type = 6;
			field.double_value = 0.000000;
			crit_multi = 0.000000;
			field = m_field_list[12];
			field.field_type = 6;
			field.double_value = 0.000000;
			damage_multi = 0.000000;
			field = m_field_list[13];
			field.field_type = 6;
			field.double_value = 0.000000;
			damage = 0.000000;
			field = m_field_list[14];
			field.field_type = 6;
			field.double_value = 0.000000;
			reduction_multi = 0.000000;
			field = m_field_list[15];
			field.field_type = 6;
			field.double_value = 0.000000;
			reduction = 0.000000;
			field = m_field_list[16];
			field.field_type = 6;
			field.double_value = 0.000000;
			force = 0.000000;
			field = m_field_list[17];
			field.field_type = 6;
			field.double_value = 0.000000;
			crit_reduce_multi = 0.000000;
			field = m_field_list[18];
			field.field_type = 6;
			field.double_value = 0.000000;
			exp_multi = 0.000000;
			field = m_field_list[19];
			field.field_type = 6;
			field.double_value = 0.000000;
			mark_drop_multi = 0.000000;
			field = m_field_list[20];
			field.field_type = 6;
			field.double_value = 0.000000;
			heart_rate = 0.000000;
			field = m_field_list[21];
			field.field_type = 6;
			field.double_value = 0.000000;
			reduce_defence = 0.000000;
			field = m_field_list[22];
			field.field_type = 6;
			field.double_value = 0.000000;
			felement_attack = 0.000000;
			field = m_field_list[23];
			field.field_type = 6;
			field.double_value = 0.000000;
			felement_defence = 0.000000;
			field = m_field_list[24];
			field.field_type = 6;
			field.double_value = 0.000000;
			ignore_defence_per = 0.000000;
			field = m_field_list[25];
			field.field_type = 6;
			field.double_value = 0.000000;
			reduce_contiral_rate = 0.000000;
			field = m_field_list[26];
			field.field_type = 6;
			field.double_value = 0.000000;
			attack_blood_per = 0.000000;
			field = m_field_list[27];
			field.field_type = 6;
			field.double_value = 0.000000;
			reverse_rate = 0.000000;
			field = m_field_list[28];
			field.field_type = 6;
			field.double_value = 0.000000;
			skill_hurt_val = 0.000000;
			field = m_field_list[29];
			field.field_type = 6;
			field.double_value = 0.000000;
			real_hurt_val = 0.000000;
			field = m_field_list[30];
			field.field_type = 6;
			field.double_value = 0.000000;
			block_hurt_rate = 0.000000;
			field = m_field_list[31];
			field.field_type = 6;
			field.double_value = 0.000000;
			thump_rate = 0.000000;
			field = m_field_list[32];
			field.field_type = 6;
			field.double_value = 0.000000;
			double_hit_rate = 0.000000;
			field = m_field_list[33];
			field.field_type = 6;
			field.double_value = 0.000000;
			pvp_damage_per = 0.000000;
			field = m_field_list[34];
			field.field_type = 6;
			field.double_value = 0.000000;
			pvp_reduce_per = 0.000000;
			field = m_field_list[35];
			field.field_type = 6;
			field.double_value = 0.000000;
			beast_hurt_per = 0.000000;
			field = m_field_list[36];
			field.field_type = 6;
			field.double_value = 0.000000;
			scene_boss_damage_add = 0.000000;
			field = m_field_list[37];
			field.field_type = 6;
			field.double_value = 0.000000;
			real_hurt_per = 0.000000;
			field = m_field_list[38];
			field.field_type = 6;
			field.double_value = 0.000000;
			real_hurt_rate = 0.000000;
			field = m_field_list[39];
			field.field_type = 6;
			field.double_value = 0.000000;
			reverse_hurt_per = 0.000000;
			field = m_field_list[40];
			field.field_type = 6;
			field.double_value = 0.000000;
			block_hurt_per = 0.000000;
			field = m_field_list[41];
			field.field_type = 6;
			field.double_value = 0.000000;
			extra_crit_rate = 0.000000;
			field = m_field_list[42];
			field.field_type = 6;
			field.double_value = 0.000000;
			attack_lower = 0.000000;
			field = m_field_list[43];
			field.field_type = 6;
			field.double_value = 0.000000;
			attack_upper = 0.000000;
			field = m_field_list[44];
			field.field_type = 6;
			field.double_value = 0.000000;
			defence_lower = 0.000000;
			field = m_field_list[45];
			field.field_type = 6;
			field.double_value = 0.000000;
			defence_upper = 0.000000;
			field = m_field_list[46];
			field.field_type = 6;
			field.double_value = 0.000000;
			equip_blood = 0.000000;
			field = m_field_list[47];
			field.field_type = 6;
			field.double_value = 0.000000;
			equip_attack = 0.000000;
			field = m_field_list[48];
			field.field_type = 6;
			field.double_value = 0.000000;
			equip_defence = 0.000000;
			field = m_field_list[49];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_blood = 0.000000;
			field = m_field_list[50];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_attack = 0.000000;
			field = m_field_list[51];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_defence = 0.000000;
			field = m_field_list[52];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_hit = 0.000000;
			field = m_field_list[53];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_avoid = 0.000000;
			field = m_field_list[54];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_crit = 0.000000;
			field = m_field_list[55];
			field.field_type = 6;
			field.double_value = 0.000000;
			basic_toughness = 0.000000;
			field = m_field_list[56];
			field.field_type = 6;
			field.double_value = 0.000000;
			extra_toughness_rate = 0.000000;
			field = m_field_list[57];
			field.field_type = 6;
			field.double_value = 0.000000;
			awake_blood = 0.000000;
			field = m_field_list[58];
			field.field_type = 6;
			field.double_value = 0.000000;
			awake_attack = 0.000000;
			field = m_field_list[59];
			field.field_type = 6;
			field.double_value = 0.000000;
			awake_defence = 0.000000;
			field = m_field_list[60];
			field.field_type = 6;
			field.double_value = 0.000000;
			extra_avoid_rate = 0.000000;
			field = m_field_list[61];
			field.field_type = 6;
			field.double_value = 0.000000;
			beast_hurt_value = 0.000000;
			field = m_field_list[62];
			field.field_type = 6;
			field.double_value = 0.000000;
			pvp_damage_val = 0.000000;
			field = m_field_list[63];
			field.field_type = 6;
			field.double_value = 0.000000;
			pvp_reduce_val = 0.000000;
			field = m_field_list[64];
			field.field_type = 6;
			field.double_value = 0.000000;
			skill_reduction_multi = 0.000000;
			field = m_field_list[65];
			field.field_type = 6;
			field.double_value = 0.000000;
			skill_hurt_multi = 0.000000;
			field = m_field_list[66];
			field.field_type = 6;
			field.double_value = 0.000000;
			// Slot 66 is the last index, which is why m_field_size is 67.
			blood_multi = 0.000000;
		}
		
		public void Dispose()
		{
			// Recycled under the literal "ProtoFightPro"; the attribute values are left as they
			// are.
			ProtoFactory.Instance().recycle_instance<ProtoFightPro>("ProtoFightPro", this);
		}

		/// <summary>
		/// All 67 values are copied in index order before a single serialize_stream call. The type
		/// codes were set by reset and are not rewritten here.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].double_value = hit;
			m_field_list[1].double_value = avoid;
			m_field_list[2].double_value = crit;
			m_field_list[3].double_value = toughness;
			m_field_list[4].double_value = speed;
			m_field_list[5].double_value = blood;
			m_field_list[6].double_value = blood_max;
			m_field_list[7].double_value = magic;
			m_field_list[8].double_value = magic_max;
			m_field_list[9].double_value = attack;
			m_field_list[10].double_value = defence;
			m_field_list[11].double_value = crit_multi;
			m_field_list[12].double_value = damage_multi;
			m_field_list[13].double_value = damage;
			m_field_list[14].double_value = reduction_multi;
			m_field_list[15].double_value = reduction;
			m_field_list[16].double_value = force;
			m_field_list[17].double_value = crit_reduce_multi;
			m_field_list[18].double_value = exp_multi;
			m_field_list[19].double_value = mark_drop_multi;
			m_field_list[20].double_value = heart_rate;
			m_field_list[21].double_value = reduce_defence;
			m_field_list[22].double_value = felement_attack;
			m_field_list[23].double_value = felement_defence;
			m_field_list[24].double_value = ignore_defence_per;
			m_field_list[25].double_value = reduce_contiral_rate;
			m_field_list[26].double_value = attack_blood_per;
			m_field_list[27].double_value = reverse_rate;
			m_field_list[28].double_value = skill_hurt_val;
			m_field_list[29].double_value = real_hurt_val;
			m_field_list[30].double_value = block_hurt_rate;
			m_field_list[31].double_value = thump_rate;
			m_field_list[32].double_value = double_hit_rate;
			m_field_list[33].double_value = pvp_damage_per;
			m_field_list[34].double_value = pvp_reduce_per;
			m_field_list[35].double_value = beast_hurt_per;
			m_field_list[36].double_value = scene_boss_damage_add;
			m_field_list[37].double_value = real_hurt_per;
			m_field_list[38].double_value = real_hurt_rate;
			m_field_list[39].double_value = reverse_hurt_per;
			m_field_list[40].double_value = block_hurt_per;
			m_field_list[41].double_value = extra_crit_rate;
			m_field_list[42].double_value = attack_lower;
			m_field_list[43].double_value = attack_upper;
			m_field_list[44].double_value = defence_lower;
			m_field_list[45].double_value = defence_upper;
			m_field_list[46].double_value = equip_blood;
			m_field_list[47].double_value = equip_attack;
			m_field_list[48].double_value = equip_defence;
			m_field_list[49].double_value = basic_blood;
			m_field_list[50].double_value = basic_attack;
			m_field_list[51].double_value = basic_defence;
			m_field_list[52].double_value = basic_hit;
			m_field_list[53].double_value = basic_avoid;
			m_field_list[54].double_value = basic_crit;
			m_field_list[55].double_value = basic_toughness;
			m_field_list[56].double_value = extra_toughness_rate;
			m_field_list[57].double_value = awake_blood;
			m_field_list[58].double_value = awake_attack;
			m_field_list[59].double_value = awake_defence;
			m_field_list[60].double_value = extra_avoid_rate;
			m_field_list[61].double_value = beast_hurt_value;
			m_field_list[62].double_value = pvp_damage_val;
			m_field_list[63].double_value = pvp_reduce_val;
			m_field_list[64].double_value = skill_reduction_multi;
			m_field_list[65].double_value = skill_hurt_multi;
			m_field_list[66].double_value = blood_multi;
			// Writes only after every slot holds its current attribute value.
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clears all 67 values before the read, so an attribute absent from the input comes
			// back as 0.0 and not as an earlier value.
			reset();
			unserialize_stream(stream);
			ProtoField field;
			// Each attribute is copied out of the slot with its own index, from hit at 0 to
			// blood_multi at 66, in the same order Serialize uses.
			field = m_field_list[0];
			hit = field.double_value;
			field = m_field_list[1];
			avoid = field.double_value;
			field = m_field_list[2];
			crit = field.double_value;
			field = m_field_list[3];
			toughness = field.double_value;
			field = m_field_list[4];
			speed = field.double_value;
			field = m_field_list[5];
			blood = field.double_value;
			field = m_field_list[6];
			blood_max = field.double_value;
			field = m_field_list[7];
			magic = field.double_value;
			field = m_field_list[8];
			magic_max = field.double_value;
			field = m_field_list[9];
			attack = field.double_value;
			field = m_field_list[10];
			defence = field.double_value;
			field = m_field_list[11];
			crit_multi = field.double_value;
			field = m_field_list[12];
			damage_multi = field.double_value;
			field = m_field_list[13];
			damage = field.double_value;
			field = m_field_list[14];
			reduction_multi = field.double_value;
			field = m_field_list[15];
			reduction = field.double_value;
			field = m_field_list[16];
			force = field.double_value;
			field = m_field_list[17];
			crit_reduce_multi = field.double_value;
			field = m_field_list[18];
			exp_multi = field.double_value;
			field = m_field_list[19];
			mark_drop_multi = field.double_value;
			field = m_field_list[20];
			heart_rate = field.double_value;
			field = m_field_list[21];
			reduce_defence = field.double_value;
			field = m_field_list[22];
			felement_attack = field.double_value;
			field = m_field_list[23];
			felement_defence = field.double_value;
			field = m_field_list[24];
			ignore_defence_per = field.double_value;
			field = m_field_list[25];
			reduce_contiral_rate = field.double_value;
			field = m_field_list[26];
			attack_blood_per = field.double_value;
			field = m_field_list[27];
			reverse_rate = field.double_value;
			field = m_field_list[28];
			skill_hurt_val = field.double_value;
			field = m_field_list[29];
			real_hurt_val = field.double_value;
			field = m_field_list[30];
			block_hurt_rate = field.double_value;
			field = m_field_list[31];
			thump_rate = field.double_value;
			field = m_field_list[32];
			double_hit_rate = field.double_value;
			field = m_field_list[33];
			pvp_damage_per = field.double_value;
			field = m_field_list[34];
			pvp_reduce_per = field.double_value;
			field = m_field_list[35];
			beast_hurt_per = field.double_value;
			field = m_field_list[36];
			scene_boss_damage_add = field.double_value;
			field = m_field_list[37];
			real_hurt_per = field.double_value;
			field = m_field_list[38];
			real_hurt_rate = field.double_value;
			field = m_field_list[39];
			reverse_hurt_per = field.double_value;
			field = m_field_list[40];
			block_hurt_per = field.double_value;
			field = m_field_list[41];
			extra_crit_rate = field.double_value;
			field = m_field_list[42];
			attack_lower = field.double_value;
			field = m_field_list[43];
			attack_upper = field.double_value;
			field = m_field_list[44];
			defence_lower = field.double_value;
			field = m_field_list[45];
			defence_upper = field.double_value;
			field = m_field_list[46];
			equip_blood = field.double_value;
			field = m_field_list[47];
			equip_attack = field.double_value;
			field = m_field_list[48];
			equip_defence = field.double_value;
			field = m_field_list[49];
			basic_blood = field.double_value;
			field = m_field_list[50];
			basic_attack = field.double_value;
			field = m_field_list[51];
			basic_defence = field.double_value;
			field = m_field_list[52];
			basic_hit = field.double_value;
			field = m_field_list[53];
			basic_avoid = field.double_value;
			field = m_field_list[54];
			basic_crit = field.double_value;
			field = m_field_list[55];
			basic_toughness = field.double_value;
			field = m_field_list[56];
			extra_toughness_rate = field.double_value;
			field = m_field_list[57];
			awake_blood = field.double_value;
			field = m_field_list[58];
			awake_attack = field.double_value;
			field = m_field_list[59];
			awake_defence = field.double_value;
			field = m_field_list[60];
			extra_avoid_rate = field.double_value;
			field = m_field_list[61];
			beast_hurt_value = field.double_value;
			field = m_field_list[62];
			pvp_damage_val = field.double_value;
			field = m_field_list[63];
			pvp_reduce_val = field.double_value;
			field = m_field_list[64];
			skill_reduction_multi = field.double_value;
			field = m_field_list[65];
			skill_hurt_multi = field.double_value;
			field = m_field_list[66];
			blood_multi = field.double_value;
		}

		/// <summary>
		/// Public copies of slots 0 to 66, declared in slot order; each defaults to 0.0, as reset
		/// also sets it.
		/// </summary>
		public double hit;
		public double avoid;
		public double crit;
		public double toughness;
		public double speed;
		public double blood;
		public double blood_max;
		public double magic;
		public double magic_max;
		public double attack;
		public double defence;
		public double crit_multi;
		public double damage_multi;
		public double damage;
		public double reduction_multi;
		public double reduction;
		public double force;
		public double crit_reduce_multi;
		public double exp_multi;
		public double mark_drop_multi;
		public double heart_rate;
		public double reduce_defence;
		public double felement_attack;
		public double felement_defence;
		public double ignore_defence_per;
		public double reduce_contiral_rate;
		public double attack_blood_per;
		public double reverse_rate;
		public double skill_hurt_val;
		public double real_hurt_val;
		public double block_hurt_rate;
		public double thump_rate;
		public double double_hit_rate;
		public double pvp_damage_per;
		public double pvp_reduce_per;
		public double beast_hurt_per;
		public double scene_boss_damage_add;
		public double real_hurt_per;
		public double real_hurt_rate;
		public double reverse_hurt_per;
		public double block_hurt_per;
		public double extra_crit_rate;
		public double attack_lower;
		public double attack_upper;
		public double defence_lower;
		public double defence_upper;
		public double equip_blood;
		public double equip_attack;
		public double equip_defence;
		public double basic_blood;
		public double basic_attack;
		public double basic_defence;
		public double basic_hit;
		public double basic_avoid;
		public double basic_crit;
		public double basic_toughness;
		public double extra_toughness_rate;
		public double awake_blood;
		public double awake_attack;
		public double awake_defence;
		public double extra_avoid_rate;
		public double beast_hurt_value;
		public double pvp_damage_val;
		public double pvp_reduce_val;
		public double skill_reduction_multi;
		public double skill_hurt_multi;
		public double blood_multi;
	}

}
