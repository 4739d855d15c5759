/*
 * Pooled five-slot message of scalars: int32 type, string team_name, int32 score and honor, and
 * double exp. Each member keeps one slot with its own type code, and reset, Serialize and
 * Deserialize share the same slot order.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
    public class Proto80405503 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        /// <summary>
        /// Starts as an empty string, and reset puts it back to "" as well.
        /// </summary>
        public string team_name = "";
        public int score;
        public int honor;
        public double exp;
        public Proto80405503()
        {
            // Five slots, indexed 0 to 4 in member declaration order.
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void  reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            // Type code 7 pairs with string_value; both the slot and team_name are set to "" here
            // rather than null.
            field.field_type = 7;
            field.string_value = "";
            team_name = "";
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            score = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            honor = 0;
            field = m_field_list[4];
            // Type code 6 pairs with double_value for exp.
            field.field_type = 6;
            field.double_value = 0;
            exp = 0;
        }
        // -------- IDisposable --------
        public void  Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80405503>("Proto80405503", this);
        }

        // -------- serialize --------
        public override void  Serialize(ProtoWriterStream stream)
        {
            // The slot order here (0 type, 1 team_name, 2 score, 3 honor, 4 exp) must match
            // Deserialize, or values land in the wrong members.
            m_field_list[0].int32_value = type;
            m_field_list[1].string_value = team_name;
            m_field_list[2].int32_value = score;
            m_field_list[3].int32_value = honor;
            m_field_list[4].double_value = exp;
            serialize_stream(stream);
        }
        // -------- deserialize --------
        public override void  Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            // team_name takes whatever string_value holds after reading; reset set it to "" first.
            team_name = field.string_value;
            field = m_field_list[2];
            score = field.int32_value;
            field = m_field_list[3];
            honor = field.int32_value;
            field = m_field_list[4];
            exp = field.double_value;
        }
    }
}
