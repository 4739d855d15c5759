/*
 * Defines pooled message classes. Each one keeps its public fields in step with an indexed list of
 * ProtoField slots that it inherits from ProtoMessage. The constructor sets m_field_size, lets
 * init_fields build the slot list, and then calls reset to stamp each slot's type code and zero
 * both the slot and its field. Serialize copies the fields into the slots before serialize_stream
 * writes them. Deserialize resets, lets unserialize_stream fill the slots, and copies the slots
 * back into the fields, taking over nested messages and list elements and nulling the slots that
 * held them. Dispose hands the instance back to ProtoFactory under its class name.
 */
namespace Proto {
	using System;
	using scg = global::System.Collections.Generic;
	/// <summary>
	/// Carries 39 slots of character data. A value's slot index is fixed by reset, Serialize and
	/// Deserialize, not by where its field is declared. For example, role_name is declared after
	/// fashion_color but lives in slot 2, and league_name lives in slot 3.
	/// </summary>
	public class Proto51400550 : ProtoMessage, System.IDisposable, IObjectInPool {
		public long role_id;
		public long league_id;
		public int level;
		public int career;
		public int vip_status;
		public int fight_force;
		public long max_blood;
		public int attack;
		public int defence;
		public int crit;
		public int toughness;
		public int hit;
		public int avoid;
		public double crit_hurt;
		public double damage;
		public double reduction;
		public int pk;
		public int glamour;
		public int fashion_id;
		public int fashion_color;
		public string role_name = "";
		public string league_name = "";
		/// <summary>
		/// Nested message taken from the factory when the object is built. reset reuses it in
		/// place, and recreates it only if Deserialize left this field null.
		/// </summary>
		public ProtoEquipList equip_list = ProtoFactory.Instance().create_instance("ProtoEquipList") as ProtoEquipList;
		/// <summary>
		/// Owned list. reset disposes its elements and empties it, and Deserialize refills it with
		/// elements moved out of the decoded slot list.
		/// </summary>
		public scg::List<ProtoMountInfo> mount_info = new scg::List<ProtoMountInfo>();
		public int sex;
		public long checker_id;
		public int fashion_clothes_id;
		public int fashion_weapon_id;
		public int fashion_headdress_id;
		public int max_magic;
		public int attack_low;
		public int profession;
		public int wing_id;
		/// <summary>
		/// wing_item and fairy_item each get their own instance from the factory; they share only
		/// the "ProtoItem" type name.
		/// </summary>
		public ProtoItem wing_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public int fairy_id;
		public ProtoItem fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public int partner_id;
		public string partner_name = "";
		public int cloak;
		/// <summary>
		/// Order matters here. m_field_size must be set before init_fields builds the slot list,
		/// and reset then indexes that list up to slot 38. The value 39 must therefore cover every
		/// index the methods below use.
		/// </summary>
		public Proto51400550()
		{
			this.m_field_size = 39;
			this.init_fields();
			this.reset();
		}
		/// <summary>
		/// Returns every slot and field to its default. Each slot's type code is paired with the
		/// value member it uses: 1 with int32_value, 2 with int64_value, 6 with double_value, 7
		/// with string_value, 8 with a single nested object in object_value, and 108 with a list in
		/// object_value whose element type is named by field_type_name. Keep the codes and members
		/// paired this way when adding a slot.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = this.m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			this.league_id = 0;
			// Strings reset to "" rather than null, so role_name and league_name read as empty
			// after a reset or after a Deserialize that leaves these slots unfilled.
			field = this.m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			this.role_name = "";
			field = this.m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			this.league_name = "";
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.level = 0;
			field = this.m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.career = 0;
			field = this.m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			this.vip_status = 0;
			field = this.m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			this.fight_force = 0;
			field = this.m_field_list[8];
			field.field_type = 2;
			field.int64_value = 0;
			this.max_blood = 0;
			field = this.m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			this.attack = 0;
			field = this.m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			this.defence = 0;
			field = this.m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			this.crit = 0;
			field = this.m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			this.toughness = 0;
			field = this.m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			this.hit = 0;
			field = this.m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			this.avoid = 0;
			field = this.m_field_list[15];
			field.field_type = 6;
			field.double_value = 0.0;
			this.crit_hurt = 0.0;
			field = this.m_field_list[16];
			field.field_type = 6;
			field.double_value = 0.0;
			this.damage = 0.0;
			field = this.m_field_list[17];
			field.field_type = 6;
			field.double_value = 0.0;
			this.reduction = 0.0;
			field = this.m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			this.pk = 0;
			field = this.m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			this.glamour = 0;
			field = this.m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			this.fashion_id = 0;
			field = this.m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			this.fashion_color = 0;
			// Nested-message slot. An existing equip_list is reset in place; a null one is taken
			// fresh from the factory. Either way, the slot then refers to the same object as the
			// field.
			field = this.m_field_list[22];
			field.field_type = 8;
			field.field_type_name = "ProtoEquipList";
			if (this.equip_list != null)
			{
				this.equip_list.reset();
			}
			else
			{
				this.equip_list = ProtoFactory.Instance().create_instance("ProtoEquipList") as ProtoEquipList;
			}
			field.object_value = this.equip_list;
			// List slot. Each element is disposed before the list is cleared, so elements are
			// recycled through their own Dispose rather than just dropped. The Count > 0 guard
			// skips the work when the list is already empty.
			field = this.m_field_list[23];
			field.field_type = 108;
			field.field_type_name = "ProtoMountInfo";
			if (this.mount_info != null && this.mount_info.Count > 0) {
				for (int i = 0; i < this.mount_info.Count; i++)
				{
					this.mount_info[i].Dispose();
				}
				this.mount_info.Clear();
			}
			// If the slot is null, as Deserialize leaves it, it is pointed back at mount_info.
			// Otherwise, whatever list it holds is cleared, and after construction that list is
			// mount_info itself.
			if (field.object_value == null)
			{
				field.object_value = this.mount_info;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[24];
			field.field_type = 1;
			field.int32_value = 0;
			this.sex = 0;
			field = this.m_field_list[25];
			field.field_type = 2;
			field.int64_value = 0;
			this.checker_id = 0;
			field = this.m_field_list[26];
			field.field_type = 1;
			field.int32_value = 0;
			this.fashion_clothes_id = 0;
			field = this.m_field_list[27];
			field.field_type = 1;
			field.int32_value = 0;
			this.fashion_weapon_id = 0;
			field = this.m_field_list[28];
			field.field_type = 1;
			field.int32_value = 0;
			this.fashion_headdress_id = 0;
			field = this.m_field_list[29];
			field.field_type = 1;
			field.int32_value = 0;
			this.max_magic = 0;
			field = this.m_field_list[30];
			field.field_type = 1;
			field.int32_value = 0;
			this.attack_low = 0;
			field = this.m_field_list[31];
			field.field_type = 1;
			field.int32_value = 0;
			this.profession = 0;
			field = this.m_field_list[32];
			field.field_type = 1;
			field.int32_value = 0;
			this.wing_id = 0;
			// Same reuse-or-recreate rule as equip_list, applied to wing_item in slot 33.
			field = this.m_field_list[33];
			field.field_type = 8;
			field.field_type_name = "ProtoItem";
			if (this.wing_item != null)
			{
				this.wing_item.reset();
			}
			else
			{
				this.wing_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field.object_value = this.wing_item;
			field = this.m_field_list[34];
			field.field_type = 1;
			field.int32_value = 0;
			this.fairy_id = 0;
			// Same rule again for fairy_item in slot 35.
			field = this.m_field_list[35];
			field.field_type = 8;
			field.field_type_name = "ProtoItem";
			if (this.fairy_item != null)
			{
				this.fairy_item.reset();
			}
			else
			{
				this.fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field.object_value = this.fairy_item;
			field = this.m_field_list[36];
			field.field_type = 1;
			field.int32_value = 0;
			this.partner_id = 0;
			field = this.m_field_list[37];
			field.field_type = 7;
			field.string_value = "";
			this.partner_name = "";
			field = this.m_field_list[38];
			field.field_type = 1;
			field.int32_value = 0;
			this.cloak = 0;
		}
		/// <summary>
		/// Passes this instance and its class name to the factory's recycle_instance. It does not
		/// call reset itself and does not dispose equip_list, wing_item, fairy_item or the
		/// mount_info elements.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400550>("Proto51400550", this);
		}
		/// <summary>
		/// Copies each field into its slot, then lets serialize_stream write the slots. Object
		/// slots receive references, not copies, so the nested messages and the list are read as
		/// they stand when serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.role_id;
			this.m_field_list[1].int64_value = this.league_id;
			this.m_field_list[2].string_value = this.role_name;
			this.m_field_list[3].string_value = this.league_name;
			this.m_field_list[4].int32_value = this.level;
			this.m_field_list[5].int32_value = this.career;
			this.m_field_list[6].int32_value = this.vip_status;
			this.m_field_list[7].int32_value = this.fight_force;
			this.m_field_list[8].int64_value = this.max_blood;
			this.m_field_list[9].int32_value = this.attack;
			this.m_field_list[10].int32_value = this.defence;
			this.m_field_list[11].int32_value = this.crit;
			this.m_field_list[12].int32_value = this.toughness;
			this.m_field_list[13].int32_value = this.hit;
			this.m_field_list[14].int32_value = this.avoid;
			this.m_field_list[15].double_value = this.crit_hurt;
			this.m_field_list[16].double_value = this.damage;
			this.m_field_list[17].double_value = this.reduction;
			this.m_field_list[18].int32_value = this.pk;
			this.m_field_list[19].int32_value = this.glamour;
			this.m_field_list[20].int32_value = this.fashion_id;
			this.m_field_list[21].int32_value = this.fashion_color;
			this.m_field_list[22].object_value = this.equip_list;
			// This assignment matters because Deserialize leaves this slot null. Without it, the
			// list would not be in the slot for serialize_stream.
			this.m_field_list[23].object_value = this.mount_info;
			this.m_field_list[24].int32_value = this.sex;
			this.m_field_list[25].int64_value = this.checker_id;
			this.m_field_list[26].int32_value = this.fashion_clothes_id;
			this.m_field_list[27].int32_value = this.fashion_weapon_id;
			this.m_field_list[28].int32_value = this.fashion_headdress_id;
			this.m_field_list[29].int32_value = this.max_magic;
			this.m_field_list[30].int32_value = this.attack_low;
			this.m_field_list[31].int32_value = this.profession;
			this.m_field_list[32].int32_value = this.wing_id;
			this.m_field_list[33].object_value = this.wing_item;
			this.m_field_list[34].int32_value = this.fairy_id;
			this.m_field_list[35].object_value = this.fairy_item;
			this.m_field_list[36].int32_value = this.partner_id;
			this.m_field_list[37].string_value = this.partner_name;
			this.m_field_list[38].int32_value = this.cloak;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// reset runs first so every slot has its type code and a zero or empty default before
		/// unserialize_stream fills it. Any slot left unfilled therefore comes back as 0, 0.0 or
		/// "".
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			field = this.m_field_list[0];
			this.role_id = field.int64_value;
			field = this.m_field_list[1];
			this.league_id = field.int64_value;
			field = this.m_field_list[2];
			this.role_name = field.string_value;
			field = this.m_field_list[3];
			this.league_name = field.string_value;
			field = this.m_field_list[4];
			this.level = field.int32_value;
			field = this.m_field_list[5];
			this.career = field.int32_value;
			field = this.m_field_list[6];
			this.vip_status = field.int32_value;
			field = this.m_field_list[7];
			this.fight_force = field.int32_value;
			field = this.m_field_list[8];
			this.max_blood = field.int64_value;
			field = this.m_field_list[9];
			this.attack = field.int32_value;
			field = this.m_field_list[10];
			this.defence = field.int32_value;
			field = this.m_field_list[11];
			this.crit = field.int32_value;
			field = this.m_field_list[12];
			this.toughness = field.int32_value;
			field = this.m_field_list[13];
			this.hit = field.int32_value;
			field = this.m_field_list[14];
			this.avoid = field.int32_value;
			field = this.m_field_list[15];
			this.crit_hurt = field.double_value;
			field = this.m_field_list[16];
			this.damage = field.double_value;
			field = this.m_field_list[17];
			this.reduction = field.double_value;
			field = this.m_field_list[18];
			this.pk = field.int32_value;
			field = this.m_field_list[19];
			this.glamour = field.int32_value;
			field = this.m_field_list[20];
			this.fashion_id = field.int32_value;
			field = this.m_field_list[21];
			this.fashion_color = field.int32_value;
			// The current equip_list is disposed, then replaced by whatever the slot now holds.
			// `as` gives null when the slot is null or holds another type, leaving equip_list null
			// until the next reset recreates it. The slot is then nulled so it no longer refers to
			// the adopted object.
			field = this.m_field_list[22];
			if (this.equip_list != null) {
				this.equip_list.Dispose();
			}
			this.equip_list = field.object_value as ProtoEquipList;
			field.object_value = null;
			// The decoded list is taken out of the slot and the slot is nulled, so the next reset
			// points it back at mount_info. Elements are appended one by one, and `as` stores null
			// for any entry that is not a ProtoMountInfo. l.Clear then empties the decoded list
			// without disposing anything. For example, three decoded mounts give mount_info three
			// entries, since reset had emptied it, and leave l with zero.
			field = this.m_field_list[23];
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.mount_info.Add(l[i] as ProtoMountInfo);
				}
				l.Clear();
			}
			field = this.m_field_list[24];
			this.sex = field.int32_value;
			field = this.m_field_list[25];
			this.checker_id = field.int64_value;
			field = this.m_field_list[26];
			this.fashion_clothes_id = field.int32_value;
			field = this.m_field_list[27];
			this.fashion_weapon_id = field.int32_value;
			field = this.m_field_list[28];
			this.fashion_headdress_id = field.int32_value;
			field = this.m_field_list[29];
			this.max_magic = field.int32_value;
			field = this.m_field_list[30];
			this.attack_low = field.int32_value;
			field = this.m_field_list[31];
			this.profession = field.int32_value;
			field = this.m_field_list[32];
			this.wing_id = field.int32_value;
			// Same dispose-then-adopt steps as equip_list, so wing_item can also end up null when
			// the slot holds no ProtoItem.
			field = this.m_field_list[33];
			if (this.wing_item != null) {
				this.wing_item.Dispose();
			}
			this.wing_item = field.object_value as ProtoItem;
			field.object_value = null;
			field = this.m_field_list[34];
			this.fairy_id = field.int32_value;
			// Same steps for fairy_item in slot 35.
			field = this.m_field_list[35];
			if (this.fairy_item != null) {
				this.fairy_item.Dispose();
			}
			this.fairy_item = field.object_value as ProtoItem;
			field.object_value = null;
			field = this.m_field_list[36];
			this.partner_id = field.int32_value;
			field = this.m_field_list[37];
			this.partner_name = field.string_value;
			field = this.m_field_list[38];
			this.cloak = field.int32_value;
		}
	}
}

namespace Proto {
	using System;
	using scg = global::System.Collections.Generic;
	/// <summary>
	/// Two int32 slots: type in slot 0 and sort_id in slot 1.
	/// </summary>
	public class Proto10101651 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int type;
		public int sort_id;
		/// <summary>
		/// m_field_size 2 covers indices 0 and 1, the only ones reset and the serializers touch.
		/// </summary>
		public Proto10101651()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.sort_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101651>("Proto10101651", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			this.m_field_list[1].int32_value = this.sort_id;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// Resets first, so a slot unserialize_stream leaves unfilled reads back as 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.type = field.int32_value;
			field = this.m_field_list[1];
			this.sort_id = field.int32_value;
		}
	}
	/// <summary>
	/// Holds a list of ProtoFightRecordResult in slot 0, plus type and sort_id as int32s in slots 1
	/// and 2.
	/// </summary>
	public class Proto50101651 : ProtoMessage, System.IDisposable, IObjectInPool {
		public scg::List<ProtoFightRecordResult> record = new scg::List<ProtoFightRecordResult>();
		public int type;
		public int sort_id;
		public Proto50101651()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}
		/// <summary>
		/// Disposes and clears any held records before the two ints are zeroed. The list slot is
		/// pointed back at record if Deserialize had nulled it.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFightRecordResult";
			if (this.record != null && this.record.Count > 0) {
				for (int i = 0; i < this.record.Count; i++)
				{
					this.record[i].Dispose();
				}
				this.record.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.record;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = this.m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.sort_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101651>("Proto50101651", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Re-points slot 0 at record, because Deserialize leaves that slot null.
			this.m_field_list[0].object_value = this.record;
			this.m_field_list[1].int32_value = this.type;
			this.m_field_list[2].int32_value = this.sort_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			// The decoded list is detached from the slot and its elements are moved into record,
			// which reset has just emptied. The decoded list is cleared afterwards so only record
			// refers to the elements.
			field = this.m_field_list[0];
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.record.Add(l[i] as ProtoFightRecordResult);
				}
				l.Clear();
			}
			field = this.m_field_list[1];
			this.type = field.int32_value;
			field = this.m_field_list[2];
			this.sort_id = field.int32_value;
		}
	}
}

namespace Proto {
	using System;
	using scg = global::System.Collections.Generic;
	/// <summary>
	/// Holds a list of ProtoGodBeastInfo in slot 0 and soul_source as an int64 (type code 2) in
	/// slot 1.
	/// </summary>
	public class Proto51400920 : ProtoMessage, System.IDisposable, IObjectInPool {
		public scg::List<ProtoGodBeastInfo> god_beast_info = new scg::List<ProtoGodBeastInfo>();
		public long soul_source;
		public Proto51400920()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoGodBeastInfo";
			// Elements are disposed before Clear, so reusing this message recycles the previous
			// entries instead of keeping them alive.
			if (this.god_beast_info != null && this.god_beast_info.Count > 0) {
				for (int i = 0; i < this.god_beast_info.Count; i++)
				{
					this.god_beast_info[i].Dispose();
				}
				this.god_beast_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.god_beast_info;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			this.soul_source = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400920>("Proto51400920", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.god_beast_info;
			this.m_field_list[1].int64_value = this.soul_source;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			field = this.m_field_list[0];
			// Moves decoded ProtoGodBeastInfo entries into god_beast_info and nulls the slot. As
			// in the other list slots, non-matching entries become null through `as`.
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.god_beast_info.Add(l[i] as ProtoGodBeastInfo);
				}
				l.Clear();
			}
			field = this.m_field_list[1];
			this.soul_source = field.int64_value;
		}
	}
	/// <summary>
	/// One int32 slot, id. The constructor, reset, Serialize and Deserialize all touch only slot 0.
	/// </summary>
	public class Proto11400921 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int id;
		public Proto11400921()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400921>("Proto11400921", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.id = field.int32_value;
		}
	}
	/// <summary>
	/// Same one-slot layout as Proto11400921, but Dispose recycles it under its own class name.
	/// </summary>
	public class Proto51400921 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int id;
		public Proto51400921()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400921>("Proto51400921", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.id = field.int32_value;
		}
	}
	/// <summary>
	/// Another one-slot id message, recycled under the name "Proto11400922".
	/// </summary>
	public class Proto11400922 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int id;
		public Proto11400922()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400922>("Proto11400922", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.id = field.int32_value;
		}
	}
	/// <summary>
	/// id in slot 0 and evolution_lvl in slot 1, both int32.
	/// </summary>
	public class Proto51400922 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int id;
		public int evolution_lvl;
		public Proto51400922()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.id = 0;
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.evolution_lvl = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400922>("Proto51400922", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.id;
			this.m_field_list[1].int32_value = this.evolution_lvl;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.id = field.int32_value;
			field = this.m_field_list[1];
			this.evolution_lvl = field.int32_value;
		}
	}
	/// <summary>
	/// Its only slot is the ProtoPairObj list. reset disposes the held pairs, and Deserialize moves
	/// the decoded pairs into item_list.
	/// </summary>
	public class Proto11400923 : ProtoMessage, System.IDisposable, IObjectInPool {
		public scg::List<ProtoPairObj> item_list = new scg::List<ProtoPairObj>();
		public Proto11400923()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if (this.item_list != null && this.item_list.Count > 0) {
				for (int i = 0; i < this.item_list.Count; i++)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.item_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400923>("Proto11400923", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.item_list;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			field = this.m_field_list[0];
			// Once the slot is nulled here, Serialize must re-point it at item_list before
			// writing, which it does.
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.item_list.Add(l[i] as ProtoPairObj);
				}
				l.Clear();
			}
		}
	}
}

namespace Proto {
	using System;
	using scg = global::System.Collections.Generic;
	/// <summary>
	/// receive_map is declared last but occupies slot 0. The five ints fill slots 1 to 5 in
	/// declaration order, giving m_field_size 6.
	/// </summary>
	public class Proto51403310 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int cur_day;
		public int cur_cycle;
		public int group_index;
		public int state;
		public int sub_group_index;
		public scg::List<ProtoPairObj> receive_map = new scg::List<ProtoPairObj>();
		public Proto51403310()
		{
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Disposes the held ProtoPairObj entries before clearing, so repeated Deserialize
			// calls do not keep old entries.
			if (this.receive_map != null && this.receive_map.Count > 0) {
				for (int i = 0; i < this.receive_map.Count; i++)
				{
					this.receive_map[i].Dispose();
				}
				this.receive_map.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.receive_map;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_day = 0;
			field = this.m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_cycle = 0;
			field = this.m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.group_index = 0;
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.state = 0;
			field = this.m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.sub_group_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403310>("Proto51403310", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.receive_map;
			this.m_field_list[1].int32_value = this.cur_day;
			this.m_field_list[2].int32_value = this.cur_cycle;
			this.m_field_list[3].int32_value = this.group_index;
			this.m_field_list[4].int32_value = this.state;
			this.m_field_list[5].int32_value = this.sub_group_index;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// After reset and unserialize_stream, the list is moved out of slot 0 first, then the five
		/// ints are read from slots 1 to 5.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			field = this.m_field_list[0];
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.receive_map.Add(l[i] as ProtoPairObj);
				}
				l.Clear();
			}
			field = this.m_field_list[1];
			this.cur_day = field.int32_value;
			field = this.m_field_list[2];
			this.cur_cycle = field.int32_value;
			field = this.m_field_list[3];
			this.group_index = field.int32_value;
			field = this.m_field_list[4];
			this.state = field.int32_value;
			field = this.m_field_list[5];
			this.sub_group_index = field.int32_value;
		}
	}
	/// <summary>
	/// One int32 slot, reward_day.
	/// </summary>
	public class Proto11403311 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int reward_day;
		public Proto11403311()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.reward_day = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403311>("Proto11403311", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.reward_day;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.reward_day = field.int32_value;
		}
	}
	/// <summary>
	/// Its single slot is a list of ProtoItem. reset disposes each held item, and Deserialize moves
	/// the decoded items into reward_list.
	/// </summary>
	public class Proto51400023 : ProtoMessage, System.IDisposable, IObjectInPool {
		public scg::List<ProtoItem> reward_list = new scg::List<ProtoItem>();
		public Proto51400023()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			if (this.reward_list != null && this.reward_list.Count > 0) {
				for (int i = 0; i < this.reward_list.Count; i++)
				{
					this.reward_list[i].Dispose();
				}
				this.reward_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.reward_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400023>("Proto51400023", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.reward_list;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			field = this.m_field_list[0];
			// The decoded list is emptied after the copy so reward_list alone holds the items. The
			// next Dispose-and-reset cycle of this message then disposes them.
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.reward_list.Add(l[i] as ProtoItem);
				}
				l.Clear();
			}
		}
	}
	/// <summary>
	/// exploit is declared first but lives in slot 1; the ProtoTheavenExploitReward list takes slot
	/// 0.
	/// </summary>
	public class Proto51405307 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int exploit;
		public scg::List<ProtoTheavenExploitReward> expoit_reward_list = new scg::List<ProtoTheavenExploitReward>();
		public Proto51405307()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoTheavenExploitReward";
			if (this.expoit_reward_list != null && this.expoit_reward_list.Count > 0) {
				for (int i = 0; i < this.expoit_reward_list.Count; i++)
				{
					this.expoit_reward_list[i].Dispose();
				}
				this.expoit_reward_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.expoit_reward_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.exploit = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51405307>("Proto51405307", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.expoit_reward_list;
			this.m_field_list[1].int32_value = this.exploit;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			System.Collections.IList l;
			field = this.m_field_list[0];
			// Moves the decoded rewards into expoit_reward_list, which reset has just emptied,
			// then nulls the slot and clears the decoded list.
			l = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (l != null) {
				for (int i = 0; i < l.Count; i++) {
					this.expoit_reward_list.Add(l[i] as ProtoTheavenExploitReward);
				}
				l.Clear();
			}
			field = this.m_field_list[1];
			this.exploit = field.int32_value;
		}
	}
	/// <summary>
	/// soul_source here is an int32 (type code 1, int32_value), unlike the int64 soul_source of
	/// Proto51400920, so each class reads its own slot type.
	/// </summary>
	public class Proto51400923 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int soul_source;
		public Proto51400923()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.soul_source = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400923>("Proto51400923", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.soul_source;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.soul_source = field.int32_value;
		}
	}
	/// <summary>
	/// One int32 slot, exploit.
	/// </summary>
	public class Proto11405308 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int exploit;
		public Proto11405308()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.exploit = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405308>("Proto11405308", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.exploit;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.exploit = field.int32_value;
		}
	}
}

namespace Proto {
	using System;
	using scg = global::System.Collections.Generic;
	/// <summary>
	/// One int32 slot, fight_times.
	/// </summary>
	public class Proto11405309 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int fight_times;
		public Proto11405309()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field;
			field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.fight_times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405309>("Proto11405309", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.fight_times;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// reset, then unserialize_stream, then a copy of slot 0 into fight_times. An unfilled slot
		/// leaves fight_times at 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field;
			field = this.m_field_list[0];
			this.fight_times = field.int32_value;
		}
	}
}
