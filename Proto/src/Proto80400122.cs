/*
 * Carries ten ints that map in declaration order to slots 0 to 9 of m_field_list, all with type
 * code 1 in int32_value. The constructor sets the slot count to ten before init_fields and reset.
 * Serialize copies the ten fields into the slots before serialize_stream. Deserialize zeroes
 * everything, runs unserialize_stream and copies the slots back in the same order.
 */
namespace Proto { 
    public class Proto80400122 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int blood_max;public int attack_lower;public int attack_upper;public int defence;public int crit;public int toughness;public int hit;public int avoid;public int felement_attack;public int felement_defence;
        public Proto80400122() {
            // This count must match the highest slot index used below, 9, plus one.
            m_field_size = 10;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            // Each slot gets its type code and a zero value along with its field, so slot and
            // field agree after reset.
            mf.field_type = 1;
            mf.int32_value = 0;
            blood_max = 0;
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            attack_lower = 0;
            mf = m_field_list[2];
            mf.field_type = 1;
            mf.int32_value = 0;
            attack_upper = 0;
            mf = m_field_list[3];
            mf.field_type = 1;
            mf.int32_value = 0;
            defence = 0;
            mf = m_field_list[4];
            mf.field_type = 1;
            mf.int32_value = 0;
            crit = 0;
            mf = m_field_list[5];
            mf.field_type = 1;
            mf.int32_value = 0;
            toughness = 0;
            mf = m_field_list[6];
            mf.field_type = 1;
            mf.int32_value = 0;
            hit = 0;
            mf = m_field_list[7];
            mf.field_type = 1;
            mf.int32_value = 0;
            avoid = 0;
            mf = m_field_list[8];
            mf.field_type = 1;
            mf.int32_value = 0;
            felement_attack = 0;
            mf = m_field_list[9];
            mf.field_type = 1;
            mf.int32_value = 0;
            felement_defence = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400122>("Proto80400122", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Slot indices here must match those in reset and Deserialize; swapping two would put
            // one value under the other's slot.
            m_field_list[0].int32_value = blood_max;
            m_field_list[1].int32_value = attack_lower;
            m_field_list[2].int32_value = attack_upper;
            m_field_list[3].int32_value = defence;
            m_field_list[4].int32_value = crit;
            m_field_list[5].int32_value = toughness;
            m_field_list[6].int32_value = hit;
            m_field_list[7].int32_value = avoid;
            m_field_list[8].int32_value = felement_attack;
            m_field_list[9].int32_value = felement_defence;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // A value not changed by unserialize_stream stays at the zero that reset put there.
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            // Values are copied back in the same slot order Serialize used, from slot 0 to
            // blood_max through slot 9 to felement_defence.
            blood_max = mf.int32_value;
            mf = m_field_list[1];
            attack_lower = mf.int32_value;
            mf = m_field_list[2];
            attack_upper = mf.int32_value;
            mf = m_field_list[3];
            defence = mf.int32_value;
            mf = m_field_list[4];
            crit = mf.int32_value;
            mf = m_field_list[5];
            toughness = mf.int32_value;
            mf = m_field_list[6];
            hit = mf.int32_value;
            mf = m_field_list[7];
            avoid = mf.int32_value;
            mf = m_field_list[8];
            felement_attack = mf.int32_value;
            mf = m_field_list[9];
            felement_defence = mf.int32_value;
        }
    }
}
