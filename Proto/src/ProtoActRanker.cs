/*
 * Carries twenty-three values (one 64-bit integer, five strings and seventeen ints) between public
 * fields and the ProtoMessage slot list. Slot i holds the i-th declared field, from role_id at 0
 * to display_ex at 22. The constructor sets the count, builds the slots and resets them. Serialize
 * copies every field into its slot and writes, while Deserialize resets, reads, then copies every
 * slot back. Dispose passes the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class ProtoActRanker : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public string name = "";
        public string server_flag = "";
        public int scene_id;
        public int value;
        public int rank;
        public string server_name = "";
        public int vip_level;
        public int career;
        public int lable_id;
        public int sex;
        public int role_wing;
        public int military_rank;
        public int profession;
        public int clothes;
        public int weapon;
        public int fashion_clothes;
        public int fashion_weapon;
        public int fashion_headdress;
        public int fashion_head_frame;
        public string role_head_name = "";
        public int rank_force;
        public string display_ex = "";

        public ProtoActRanker()
        {
            // 0x17 is 23, one slot per public field; the highest index used below is 0x16, that is
            // 22.
            m_field_size = 0x17;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes each field and its slot and sets the slot's type code: 2 for role_id at slot 0, 7
        /// for the five string slots (1, 2, 6, 20 and 22) and 1 for all the others. It is called by
        /// the constructor and as the first step of Deserialize.
        /// </summary>
        public void reset()
        {
            // role_id is the only 64-bit slot, so it alone uses int64_value, and the copy methods
            // read and write it the same way.
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.name = "";
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            this.server_flag = "";
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.scene_id = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.value = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.rank = 0;
            field = m_field_list[6];
            field.field_type = 7;
            field.string_value = "";
            this.server_name = "";
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.vip_level = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            this.career = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            this.lable_id = 0;
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            this.sex = 0;
            field = m_field_list[11];
            field.field_type = 1;
            field.int32_value = 0;
            this.role_wing = 0;
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            this.military_rank = 0;
            field = m_field_list[13];
            field.field_type = 1;
            field.int32_value = 0;
            this.profession = 0;
            field = m_field_list[14];
            field.field_type = 1;
            field.int32_value = 0;
            this.clothes = 0;
            field = m_field_list[15];
            field.field_type = 1;
            field.int32_value = 0;
            this.weapon = 0;
            // From here the indices are written in hex except for 20. 0x10 to 0x13 are 16 to 19,
            // then comes 20, then 0x15 is 21 and 0x16 is 22, so the run stays contiguous with no
            // gap.
            field = m_field_list[0x10];
            field.field_type = 1;
            field.int32_value = 0;
            this.fashion_clothes = 0;
            field = m_field_list[0x11];
            field.field_type = 1;
            field.int32_value = 0;
            this.fashion_weapon = 0;
            field = m_field_list[0x12];
            field.field_type = 1;
            field.int32_value = 0;
            this.fashion_headdress = 0;
            field = m_field_list[0x13];
            field.field_type = 1;
            field.int32_value = 0;
            this.fashion_head_frame = 0;
            // Slot 20 holds a string between int slots, so it takes code 7 and is copied through
            // string_value in both directions.
            field = m_field_list[20];
            field.field_type = 7;
            field.string_value = "";
            this.role_head_name = "";
            field = m_field_list[0x15];
            field.field_type = 1;
            field.int32_value = 0;
            this.rank_force = 0;
            // display_ex at 22 is the last slot. A new field would go at 23 and would need
            // m_field_size raised to 0x18, plus matching lines in Serialize and Deserialize.
            field = m_field_list[0x16];
            field.field_type = 7;
            field.string_value = "";
            this.display_ex = "";
        }

        public void Dispose()
        {
            // Recycles through the factory under the class name. The fields are not cleared here,
            // so they keep their values until reset or Deserialize runs.
            ProtoFactory.Instance().recycle_instance<ProtoActRanker>("ProtoActRanker", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // All twenty-three slots are overwritten from the fields before writing, so the stream
            // reflects the fields as they are at this call.
            m_field_list[0].int64_value = this.role_id;
            m_field_list[1].string_value = this.name;
            m_field_list[2].string_value = this.server_flag;
            m_field_list[3].int32_value = this.scene_id;
            m_field_list[4].int32_value = this.value;
            m_field_list[5].int32_value = this.rank;
            m_field_list[6].string_value = this.server_name;
            m_field_list[7].int32_value = this.vip_level;
            m_field_list[8].int32_value = this.career;
            m_field_list[9].int32_value = this.lable_id;
            m_field_list[10].int32_value = this.sex;
            m_field_list[11].int32_value = this.role_wing;
            m_field_list[12].int32_value = this.military_rank;
            m_field_list[13].int32_value = this.profession;
            m_field_list[14].int32_value = this.clothes;
            m_field_list[15].int32_value = this.weapon;
            m_field_list[0x10].int32_value = this.fashion_clothes;
            m_field_list[0x11].int32_value = this.fashion_weapon;
            m_field_list[0x12].int32_value = this.fashion_headdress;
            m_field_list[0x13].int32_value = this.fashion_head_frame;
            m_field_list[20].string_value = this.role_head_name;
            m_field_list[0x15].int32_value = this.rank_force;
            m_field_list[0x16].string_value = this.display_ex;
            // serialize_stream reads the slots, not the fields, which is why the copy above has to
            // come first.
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that a slot not filled by unserialize_stream comes back as zero or
            // empty rather than as a value left from an earlier message.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // Slots are copied back in the same index order as Serialize; for example, slot 4 goes
            // to value and slot 5 to rank. Reordering the fields therefore means renumbering all
            // three methods.
            field = m_field_list[0];
            this.role_id = field.int64_value;
            field = m_field_list[1];
            this.name = field.string_value;
            field = m_field_list[2];
            this.server_flag = field.string_value;
            field = m_field_list[3];
            this.scene_id = field.int32_value;
            field = m_field_list[4];
            this.value = field.int32_value;
            field = m_field_list[5];
            this.rank = field.int32_value;
            field = m_field_list[6];
            this.server_name = field.string_value;
            field = m_field_list[7];
            this.vip_level = field.int32_value;
            field = m_field_list[8];
            this.career = field.int32_value;
            field = m_field_list[9];
            this.lable_id = field.int32_value;
            field = m_field_list[10];
            this.sex = field.int32_value;
            field = m_field_list[11];
            this.role_wing = field.int32_value;
            field = m_field_list[12];
            this.military_rank = field.int32_value;
            field = m_field_list[13];
            this.profession = field.int32_value;
            field = m_field_list[14];
            this.clothes = field.int32_value;
            field = m_field_list[15];
            this.weapon = field.int32_value;
            field = m_field_list[0x10];
            this.fashion_clothes = field.int32_value;
            field = m_field_list[0x11];
            this.fashion_weapon = field.int32_value;
            field = m_field_list[0x12];
            this.fashion_headdress = field.int32_value;
            field = m_field_list[0x13];
            this.fashion_head_frame = field.int32_value;
            // Slot 20 is read through string_value into role_head_name, matching the type code set
            // in reset.
            field = m_field_list[20];
            this.role_head_name = field.string_value;
            field = m_field_list[0x15];
            this.rank_force = field.int32_value;
            field = m_field_list[0x16];
            this.display_ex = field.string_value;
        }
    }
}
