/*
 * Carries four ints (part, intensify_lvl, promotion, staged_lvl) that map in declaration order to
 * slots 0 to 3 of m_field_list. Every slot uses type code 1 and int32_value, and Serialize and
 * Deserialize copy all four across in the same order around the base stream calls.
 */
namespace Proto { 
    public class Proto51400412 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int part;public int intensify_lvl;public int promotion;public int staged_lvl;
        public Proto51400412() {
            // m_field_size is set to the four slots that reset, Serialize and Deserialize index,
            // before init_fields runs.
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            part = 0;
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            intensify_lvl = 0;
            mf = m_field_list[2];
            mf.field_type = 1;
            mf.int32_value = 0;
            promotion = 0;
            mf = m_field_list[3];
            mf.field_type = 1;
            mf.int32_value = 0;
            staged_lvl = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51400412>("Proto51400412", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = part;
            m_field_list[1].int32_value = intensify_lvl;
            m_field_list[2].int32_value = promotion;
            m_field_list[3].int32_value = staged_lvl;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // reset zeroes all four fields and slots before reading, so a recycled instance starts
            // from zero.
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            part = mf.int32_value;
            mf = m_field_list[1];
            intensify_lvl = mf.int32_value;
            mf = m_field_list[2];
            promotion = mf.int32_value;
            mf = m_field_list[3];
            staged_lvl = mf.int32_value;
        }
    }
}
