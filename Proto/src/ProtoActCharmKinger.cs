/*
 * Carries fourteen values (four strings, one 64-bit integer and nine ints) between public fields
 * and the ProtoMessage slot list. Slot i holds the i-th declared field, from server_flag at 0 to
 * true_rank at 13. The constructor sets the slot count, builds the slots with init_fields and runs
 * reset, so each slot has its type code before any copy. Serialize moves fields into slots and
 * then writes, while Deserialize resets, reads and moves slots back into fields. Dispose hands the
 * instance to the ProtoFactory pool rather than dropping it.
 */
using System;

namespace Proto
{
    public class ProtoActCharmKinger : ProtoMessage, IDisposable, IObjectInPool
    {
        public string server_flag = "";
        public string server_name = "";
        public long role_id;
        public int career;
        public int sex;
        public int rank;
        public string name = "";
        public int scene_id;
        public int charm_value;
        public int head_frame_id;
        public int vip_level;
        public string role_head_name = "";
        public int profession;
        public int true_rank;

        public ProtoActCharmKinger()
        {
            // Fourteen slots, one per public field. reset, Serialize and Deserialize index 0
            // through 13, so this count and those indices have to change together.
            m_field_size = 14;
            this.init_fields();
            // Running reset here gives every slot its type code and a zero or empty value, the
            // same state Deserialize starts from.
            this.reset();
        }

        /// <summary>
        /// Zeroes each field and its slot and stamps the slot's type code: 7 for the four string
        /// slots, 2 for role_id and 1 for the int slots. The code must agree with the slot property
        /// the copy methods use, which is string_value, int64_value or int32_value.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            this.server_flag = "";
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.server_name = "";
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.career = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.sex = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.rank = 0;
            field = m_field_list[6];
            field.field_type = 7;
            field.string_value = "";
            this.name = "";
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.scene_id = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            this.charm_value = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            this.head_frame_id = 0;
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            this.vip_level = 0;
            field = m_field_list[11];
            field.field_type = 7;
            field.string_value = "";
            this.role_head_name = "";
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            this.profession = 0;
            field = m_field_list[13];
            field.field_type = 1;
            field.int32_value = 0;
            this.true_rank = 0;
        }

        public void Dispose()
        {
            // Passes the class name and this instance to the shared ProtoFactory. Nothing is
            // cleared here, so the values stay until reset or Deserialize runs.
            ProtoFactory.Instance().recycle_instance<ProtoActCharmKinger>("ProtoActCharmKinger", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots are only filled from the fields at this point, so edits to the public fields
            // reach the stream only through this copy, made before serialize_stream.
            m_field_list[0].string_value = this.server_flag;
            m_field_list[1].string_value = this.server_name;
            m_field_list[2].int64_value = this.role_id;
            m_field_list[3].int32_value = this.career;
            m_field_list[4].int32_value = this.sex;
            m_field_list[5].int32_value = this.rank;
            m_field_list[6].string_value = this.name;
            m_field_list[7].int32_value = this.scene_id;
            m_field_list[8].int32_value = this.charm_value;
            m_field_list[9].int32_value = this.head_frame_id;
            m_field_list[10].int32_value = this.vip_level;
            m_field_list[11].string_value = this.role_head_name;
            m_field_list[12].int32_value = this.profession;
            m_field_list[13].int32_value = this.true_rank;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that any slot unserialize_stream leaves untouched reads back as zero
            // or empty rather than as a value from an earlier use.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // Each slot goes back to the field at the same index Serialize used. A mismatch would
            // swap values between fields, for example rank and sex.
            field = m_field_list[0];
            this.server_flag = field.string_value;
            field = m_field_list[1];
            this.server_name = field.string_value;
            field = m_field_list[2];
            this.role_id = field.int64_value;
            field = m_field_list[3];
            this.career = field.int32_value;
            field = m_field_list[4];
            this.sex = field.int32_value;
            field = m_field_list[5];
            this.rank = field.int32_value;
            field = m_field_list[6];
            this.name = field.string_value;
            field = m_field_list[7];
            this.scene_id = field.int32_value;
            field = m_field_list[8];
            this.charm_value = field.int32_value;
            field = m_field_list[9];
            this.head_frame_id = field.int32_value;
            field = m_field_list[10];
            this.vip_level = field.int32_value;
            field = m_field_list[11];
            this.role_head_name = field.string_value;
            field = m_field_list[12];
            this.profession = field.int32_value;
            field = m_field_list[13];
            this.true_rank = field.int32_value;
        }
    }
}
