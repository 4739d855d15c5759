/*
 * Transfers a flat record of 59 numeric stats, 32 held as int and 27 as double, between public
 * members and the inherited field slots 0 to 58, with one member per slot in declaration order.
 * The constructor sizes the slot list and runs reset. Serialize copies every member into its slot
 * and then calls serialize_stream, while Deserialize runs reset, then unserialize_stream, then
 * copies every slot back. Each slot's type code must agree with the value property used on it: 1
 * pairs with int32_value and 6 with double_value.
 */
using System;

namespace Proto
{
	public class Proto80400121 : ProtoMessage, IDisposable, IObjectInPool
	{

		/// <summary>
		/// Slots 0 to 9 hold these ten int members in this order; the slot index, not the name, is
		/// what ties each member to its position in the field list.
		/// </summary>
		public int blood_max = 0;
		public int magic_max = 0;
		public int attack_lower = 0;
		public int attack_upper = 0;
		public int defence = 0;
		public int crit = 0;
		public int toughness = 0;
		public int hit = 0;
		public int avoid = 0;
		public int beast_attack = 0;
		/// <summary>
		/// Slots 10 to 31 hold these 22 double members, each under type code 6, so they travel
		/// through double_value rather than int32_value.
		/// </summary>
		public double damage_per = 0;
		public double reduction_per = 0;
		public double heart_rate = 0;
		public double reduce_defence = 0;
		public double crit_hurt = 0;
		public double felement_attack = 0;
		public double felement_defence = 0;
		public double pvp_damage = 0;
		public double pvp_reduction = 0;
		public double reduce_contral = 0;
		public double attack_blood = 0;
		public double beast_damage = 0;
		public double reverse = 0;
		public double skill_hurt_val = 0;
		public double ignore_defence = 0;
		public double real_hurt = 0;
		public double block_hurt_rate = 0;
		public double thump_rate = 0;
		public double double_hit_rate = 0;
		public double speed_multi = 0;
		public double extra_crit_rate = 0;
		public double extra_toughness_rate = 0;
		/// <summary>
		/// From here, slots 32 to 47 return to int members, starting with the _base values in slots
		/// 32 to 41.
		/// </summary>
		public int blood_max_base = 0;
		public int attack_lower_base = 0;
		public int attack_upper_base = 0;
		public int defence_base = 0;
		public int crit_base = 0;
		public int toughness_base = 0;
		public int hit_base = 0;
		public int avoid_base = 0;
		public int felement_attack_base = 0;
		public int felement_defence_base = 0;
		/// <summary>
		/// The equip_ members fill slots 42 to 45 and put upper before lower (43, then 44), the
		/// reverse of attack_lower and attack_upper in slots 2 and 3; moving either declaration
		/// without moving its slot index would swap the two values.
		/// </summary>
		public int equip_blood = 0;
		public int equip_attack_upper = 0;
		public int equip_attack_lower = 0;
		public int equip_defence = 0;
		/// <summary>
		/// absolutely_attack and absolutely_defence take slots 46 and 47, the end of the int run
		/// that began at 32.
		/// </summary>
		public int absolutely_attack = 0;
		public int absolutely_defence = 0;
		/// <summary>
		/// A single double at slot 48 sits between int runs, so its lines in reset, Serialize and
		/// Deserialize use type code 6 and double_value while the lines around it use int32_value.
		/// </summary>
		public double extra_avoid_rate = 0;
		/// <summary>
		/// The five _power members occupy slots 49 to 53 as int values.
		/// </summary>
		public int metal_power = 0;
		public int wood_power = 0;
		public int water_power = 0;
		public int fire_power = 0;
		public int earth_power = 0;
		/// <summary>
		/// Slots 54 and 55 switch back to double.
		/// </summary>
		public double skill_reduction_multi = 0;
		public double extra_hit_rate = 0;
		/// <summary>
		/// guardian_power is the only int at slot 56.
		/// </summary>
		public int guardian_power = 0;
		/// <summary>
		/// The last two members, slots 57 and 58, are doubles; 58 is the highest index, which is
		/// why m_field_size is 59.
		/// </summary>
		public double pvp_damage_val = 0;
		public double pvp_reduction_val = 0;

		public Proto80400121() {
			// 59 is the member count (32 int plus 27 double) and one more than the highest index
			// that reset touches. Adding a member means raising this count and adding a matching
			// block at the new index in reset, Serialize and Deserialize.
			m_field_size = 59;
			init_fields ();
			reset ();
		}

		/// <summary>
		/// Stamps each slot with its type code and a zero value and zeroes the matching member, so
		/// that slot and member agree before any use; a block left out here would keep whatever
		/// that slot held before.
		/// </summary>
		public void reset() {
			ProtoField field = null;
	
			// Slots 0 to 9 get type code 1 and int32_value 0.
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			blood_max = 0;
	
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			magic_max = 0;
	
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			attack_lower = 0;
	
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			attack_upper = 0;
	
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			defence = 0;
	
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			crit = 0;
	
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			toughness = 0;
	
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			hit = 0;
	
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			avoid = 0;
	
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			beast_attack = 0;
	
			// Slot 10 opens the double run, which uses type code 6 and double_value 0.0 through
			// slot 31.
			field = m_field_list[10];
			field.field_type = 6;
			field.double_value = 0.0;
			damage_per = 0.0;
	
			field = m_field_list[11];
			field.field_type = 6;
			field.double_value = 0.0;
			reduction_per = 0.0;
	
			field = m_field_list[12];
			field.field_type = 6;
			field.double_value = 0.0;
			heart_rate = 0.0;
	
			field = m_field_list[13];
			field.field_type = 6;
			field.double_value = 0.0;
			reduce_defence = 0.0;
	
			field = m_field_list[14];
			field.field_type = 6;
			field.double_value = 0.0;
			crit_hurt = 0.0;
	
			field = m_field_list[15];
			field.field_type = 6;
			field.double_value = 0.0;
			felement_attack = 0.0;
	
			field = m_field_list[16];
			field.field_type = 6;
			field.double_value = 0.0;
			felement_defence = 0.0;
	
			field = m_field_list[17];
			field.field_type = 6;
			field.double_value = 0.0;
			pvp_damage = 0.0;
	
			field = m_field_list[18];
			field.field_type = 6;
			field.double_value = 0.0;
			pvp_reduction = 0.0;
	
			field = m_field_list[19];
			field.field_type = 6;
			field.double_value = 0.0;
			reduce_contral = 0.0;
	
			field = m_field_list[20];
			field.field_type = 6;
			field.double_value = 0.0;
			attack_blood = 0.0;
	
			field = m_field_list[21];
			field.field_type = 6;
			field.double_value = 0.0;
			beast_damage = 0.0;
	
			field = m_field_list[22];
			field.field_type = 6;
			field.double_value = 0.0;
			reverse = 0.0;
	
			field = m_field_list[23];
			field.field_type = 6;
			field.double_value = 0.0;
			skill_hurt_val = 0.0;
	
			field = m_field_list[24];
			field.field_type = 6;
			field.double_value = 0.0;
			ignore_defence = 0.0;
	
			field = m_field_list[25];
			field.field_type = 6;
			field.double_value = 0.0;
			real_hurt = 0.0;
	
			field = m_field_list[26];
			field.field_type = 6;
			field.double_value = 0.0;
			block_hurt_rate = 0.0;
	
			field = m_field_list[27];
			field.field_type = 6;
			field.double_value = 0.0;
			thump_rate = 0.0;
	
			field = m_field_list[28];
			field.field_type = 6;
			field.double_value = 0.0;
			double_hit_rate = 0.0;
	
			field = m_field_list[29];
			field.field_type = 6;
			field.double_value = 0.0;
			speed_multi = 0.0;
	
			field = m_field_list[30];
			field.field_type = 6;
			field.double_value = 0.0;
			extra_crit_rate = 0.0;
	
			field = m_field_list[31];
			field.field_type = 6;
			field.double_value = 0.0;
			extra_toughness_rate = 0.0;
	
			// Slot 32 returns to type code 1 for the int run, which lasts up to slot 47.
			field = m_field_list[32];
			field.field_type = 1;
			field.int32_value = 0;
			blood_max_base = 0;
	
			field = m_field_list[33];
			field.field_type = 1;
			field.int32_value = 0;
			attack_lower_base = 0;
	
			field = m_field_list[34];
			field.field_type = 1;
			field.int32_value = 0;
			attack_upper_base = 0;
	
			field = m_field_list[35];
			field.field_type = 1;
			field.int32_value = 0;
			defence_base = 0;
	
			field = m_field_list[36];
			field.field_type = 1;
			field.int32_value = 0;
			crit_base = 0;
	
			field = m_field_list[37];
			field.field_type = 1;
			field.int32_value = 0;
			toughness_base = 0;
	
			field = m_field_list[38];
			field.field_type = 1;
			field.int32_value = 0;
			hit_base = 0;
	
			field = m_field_list[39];
			field.field_type = 1;
			field.int32_value = 0;
			avoid_base = 0;
	
			field = m_field_list[40];
			field.field_type = 1;
			field.int32_value = 0;
			felement_attack_base = 0;
	
			field = m_field_list[41];
			field.field_type = 1;
			field.int32_value = 0;
			felement_defence_base = 0;
	
			field = m_field_list[42];
			field.field_type = 1;
			field.int32_value = 0;
			equip_blood = 0;
	
			field = m_field_list[43];
			field.field_type = 1;
			field.int32_value = 0;
			equip_attack_upper = 0;
	
			field = m_field_list[44];
			field.field_type = 1;
			field.int32_value = 0;
			equip_attack_lower = 0;
	
			field = m_field_list[45];
			field.field_type = 1;
			field.int32_value = 0;
			equip_defence = 0;
	
			field = m_field_list[46];
			field.field_type = 1;
			field.int32_value = 0;
			absolutely_attack = 0;
	
			field = m_field_list[47];
			field.field_type = 1;
			field.int32_value = 0;
			absolutely_defence = 0;
	
			// Slot 48 is the one double in the middle of the int members, so it takes type code 6.
			field = m_field_list[48];
			field.field_type = 6;
			field.double_value = 0.0;
			extra_avoid_rate = 0.0;
	
			// Slots 49 to 53 are int again.
			field = m_field_list[49];
			field.field_type = 1;
			field.int32_value = 0;
			metal_power = 0;
	
			field = m_field_list[50];
			field.field_type = 1;
			field.int32_value = 0;
			wood_power = 0;
	
			field = m_field_list[51];
			field.field_type = 1;
			field.int32_value = 0;
			water_power = 0;
	
			field = m_field_list[52];
			field.field_type = 1;
			field.int32_value = 0;
			fire_power = 0;
	
			field = m_field_list[53];
			field.field_type = 1;
			field.int32_value = 0;
			earth_power = 0;
	
			// Slots 54 and 55 are double, and each block keeps the code that matches the member's
			// C# type.
			field = m_field_list[54];
			field.field_type = 6;
			field.double_value = 0.0;
			skill_reduction_multi = 0.0;
	
			field = m_field_list[55];
			field.field_type = 6;
			field.double_value = 0.0;
			extra_hit_rate = 0.0;
	
			// Slot 56 is the lone int among the final slots.
			field = m_field_list[56];
			field.field_type = 1;
			field.int32_value = 0;
			guardian_power = 0;
	
			// Slots 57 and 58 close the list as doubles.
			field = m_field_list[57];
			field.field_type = 6;
			field.double_value = 0.0;
			pvp_damage_val = 0.0;
	
			field = m_field_list[58];
			field.field_type = 6;
			field.double_value = 0.0;
			pvp_reduction_val = 0.0;
		}	

		/// <summary>
		/// Hands this instance to ProtoFactory.recycle_instance under its class name string; the
		/// members keep their values until the next reset or Deserialize.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400121>("Proto80400121", this);
		}


		/// <summary>
		/// Copies every member into its slot and then calls serialize_stream. For example, with
		/// crit = 120 and damage_per = 0.25, slot 5 gets int32_value 120 and slot 10 gets
		/// double_value 0.25 before serialize_stream runs. A member changed after this call is not
		/// reflected in the slots until the next Serialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.int32_value = blood_max;

			field = m_field_list[1];
			field.int32_value = magic_max;

			field = m_field_list[2];
			field.int32_value = attack_lower;

			field = m_field_list[3];
			field.int32_value = attack_upper;

			field = m_field_list[4];
			field.int32_value = defence;

			field = m_field_list[5];
			field.int32_value = crit;

			field = m_field_list[6];
			field.int32_value = toughness;

			field = m_field_list[7];
			field.int32_value = hit;

			field = m_field_list[8];
			field.int32_value = avoid;

			field = m_field_list[9];
			field.int32_value = beast_attack;

			// From slot 10 the copies go into double_value. A double put into int32_value would
			// not compile without a cast, but an int put into double_value converts silently, so
			// the slot index and the property have to be checked together.
			field = m_field_list[10];
			field.double_value = damage_per;

			field = m_field_list[11];
			field.double_value = reduction_per;

			field = m_field_list[12];
			field.double_value = heart_rate;

			field = m_field_list[13];
			field.double_value = reduce_defence;

			field = m_field_list[14];
			field.double_value = crit_hurt;

			field = m_field_list[15];
			field.double_value = felement_attack;

			field = m_field_list[16];
			field.double_value = felement_defence;

			field = m_field_list[17];
			field.double_value = pvp_damage;

			field = m_field_list[18];
			field.double_value = pvp_reduction;

			field = m_field_list[19];
			field.double_value = reduce_contral;

			field = m_field_list[20];
			field.double_value = attack_blood;

			field = m_field_list[21];
			field.double_value = beast_damage;

			field = m_field_list[22];
			field.double_value = reverse;

			field = m_field_list[23];
			field.double_value = skill_hurt_val;

			field = m_field_list[24];
			field.double_value = ignore_defence;

			field = m_field_list[25];
			field.double_value = real_hurt;

			field = m_field_list[26];
			field.double_value = block_hurt_rate;

			field = m_field_list[27];
			field.double_value = thump_rate;

			field = m_field_list[28];
			field.double_value = double_hit_rate;

			field = m_field_list[29];
			field.double_value = speed_multi;

			field = m_field_list[30];
			field.double_value = extra_crit_rate;

			field = m_field_list[31];
			field.double_value = extra_toughness_rate;

			// Slot 32 starts the second int run.
			field = m_field_list[32];
			field.int32_value = blood_max_base;

			field = m_field_list[33];
			field.int32_value = attack_lower_base;

			field = m_field_list[34];
			field.int32_value = attack_upper_base;

			field = m_field_list[35];
			field.int32_value = defence_base;

			field = m_field_list[36];
			field.int32_value = crit_base;

			field = m_field_list[37];
			field.int32_value = toughness_base;

			field = m_field_list[38];
			field.int32_value = hit_base;

			field = m_field_list[39];
			field.int32_value = avoid_base;

			field = m_field_list[40];
			field.int32_value = felement_attack_base;

			field = m_field_list[41];
			field.int32_value = felement_defence_base;

			field = m_field_list[42];
			field.int32_value = equip_blood;

			field = m_field_list[43];
			field.int32_value = equip_attack_upper;

			// Slot 43 carries equip_attack_upper and slot 44 carries equip_attack_lower;
			// Deserialize reads them from the same indices, so both sides keep this order.
			field = m_field_list[44];
			field.int32_value = equip_attack_lower;

			field = m_field_list[45];
			field.int32_value = equip_defence;

			field = m_field_list[46];
			field.int32_value = absolutely_attack;

			field = m_field_list[47];
			field.int32_value = absolutely_defence;

			// Slot 48 takes the lone double amid the ints.
			field = m_field_list[48];
			field.double_value = extra_avoid_rate;

			field = m_field_list[49];
			field.int32_value = metal_power;

			field = m_field_list[50];
			field.int32_value = wood_power;

			field = m_field_list[51];
			field.int32_value = water_power;

			field = m_field_list[52];
			field.int32_value = fire_power;

			field = m_field_list[53];
			field.int32_value = earth_power;

			// Slots 54 to 58 mix double, int and double, and each copy uses the property that
			// reset paired with that slot's type code.
			field = m_field_list[54];
			field.double_value = skill_reduction_multi;

			field = m_field_list[55];
			field.double_value = extra_hit_rate;

			field = m_field_list[56];
			field.int32_value = guardian_power;

			field = m_field_list[57];
			field.double_value = pvp_damage_val;

			field = m_field_list[58];
			field.double_value = pvp_reduction_val;

			// Called only after all 59 slots are filled, so that it sees the current value of
			// every member.
			serialize_stream (stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset must come before unserialize_stream: if the stream leaves a slot untouched,
			// the member copied from it ends up as 0 or 0.0 rather than a value from an earlier
			// use of this instance.
			reset ();
			unserialize_stream (stream);
			ProtoField field = null;

			// Copies each slot back into its member by the same index and property that Serialize
			// used: slot 5's int32_value becomes crit, and slot 10's double_value becomes
			// damage_per.
			field = m_field_list[0];
			blood_max = field.int32_value;

			field = m_field_list[1];
			magic_max = field.int32_value;

			field = m_field_list[2];
			attack_lower = field.int32_value;

			field = m_field_list[3];
			attack_upper = field.int32_value;

			field = m_field_list[4];
			defence = field.int32_value;

			field = m_field_list[5];
			crit = field.int32_value;

			field = m_field_list[6];
			toughness = field.int32_value;

			field = m_field_list[7];
			hit = field.int32_value;

			field = m_field_list[8];
			avoid = field.int32_value;

			field = m_field_list[9];
			beast_attack = field.int32_value;

			// Slots 10 to 31 are read from double_value, which matches the type code 6 that reset
			// set.
			field = m_field_list[10];
			damage_per = field.double_value;

			field = m_field_list[11];
			reduction_per = field.double_value;

			field = m_field_list[12];
			heart_rate = field.double_value;

			field = m_field_list[13];
			reduce_defence = field.double_value;

			field = m_field_list[14];
			crit_hurt = field.double_value;

			field = m_field_list[15];
			felement_attack = field.double_value;

			field = m_field_list[16];
			felement_defence = field.double_value;

			field = m_field_list[17];
			pvp_damage = field.double_value;

			field = m_field_list[18];
			pvp_reduction = field.double_value;

			field = m_field_list[19];
			reduce_contral = field.double_value;

			field = m_field_list[20];
			attack_blood = field.double_value;

			field = m_field_list[21];
			beast_damage = field.double_value;

			field = m_field_list[22];
			reverse = field.double_value;

			field = m_field_list[23];
			skill_hurt_val = field.double_value;

			field = m_field_list[24];
			ignore_defence = field.double_value;

			field = m_field_list[25];
			real_hurt = field.double_value;

			field = m_field_list[26];
			block_hurt_rate = field.double_value;

			field = m_field_list[27];
			thump_rate = field.double_value;

			field = m_field_list[28];
			double_hit_rate = field.double_value;

			field = m_field_list[29];
			speed_multi = field.double_value;

			field = m_field_list[30];
			extra_crit_rate = field.double_value;

			field = m_field_list[31];
			extra_toughness_rate = field.double_value;

			// The second int run, slots 32 to 47, is read from int32_value.
			field = m_field_list[32];
			blood_max_base = field.int32_value;

			field = m_field_list[33];
			attack_lower_base = field.int32_value;

			field = m_field_list[34];
			attack_upper_base = field.int32_value;

			field = m_field_list[35];
			defence_base = field.int32_value;

			field = m_field_list[36];
			crit_base = field.int32_value;

			field = m_field_list[37];
			toughness_base = field.int32_value;

			field = m_field_list[38];
			hit_base = field.int32_value;

			field = m_field_list[39];
			avoid_base = field.int32_value;

			field = m_field_list[40];
			felement_attack_base = field.int32_value;

			field = m_field_list[41];
			felement_defence_base = field.int32_value;

			field = m_field_list[42];
			equip_blood = field.int32_value;

			field = m_field_list[43];
			equip_attack_upper = field.int32_value;

			// Slot 44 feeds equip_attack_lower, just as slot 43 fed equip_attack_upper, mirroring
			// Serialize.
			field = m_field_list[44];
			equip_attack_lower = field.int32_value;

			field = m_field_list[45];
			equip_defence = field.int32_value;

			field = m_field_list[46];
			absolutely_attack = field.int32_value;

			field = m_field_list[47];
			absolutely_defence = field.int32_value;

			// Slot 48 is read as a double.
			field = m_field_list[48];
			extra_avoid_rate = field.double_value;

			field = m_field_list[49];
			metal_power = field.int32_value;

			field = m_field_list[50];
			wood_power = field.int32_value;

			field = m_field_list[51];
			water_power = field.int32_value;

			field = m_field_list[52];
			fire_power = field.int32_value;

			field = m_field_list[53];
			earth_power = field.int32_value;

			// Slots 54 and 55 are read as doubles, slot 56 as an int, and slots 57 and 58 as
			// doubles.
			field = m_field_list[54];
			skill_reduction_multi = field.double_value;

			field = m_field_list[55];
			extra_hit_rate = field.double_value;

			field = m_field_list[56];
			guardian_power = field.int32_value;

			field = m_field_list[57];
			pvp_damage_val = field.double_value;

			// Slot 58 is the last one; after this line every member holds the value from its slot.
			field = m_field_list[58];
			pvp_reduction_val = field.double_value;
		}
	}
}
