/*
 * Carries a list of ProtoZodiac objects followed by four int32 counters, across five slots: 0 is
 * zodiacs, 1 is skill_count, 2 is skill_total, 3 is expand_level and 4 is material_amount. The
 * list elements come from the factory pool. reset returns the old elements to the pool.
 * Deserialize moves the decoded elements out of slot 0 and copies the four counters back into
 * their fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class Proto51404601 : ProtoMessage, IDisposable, IObjectInPool // :返回所有生肖信息
    {
        /// <summary>
        /// The list owns its elements: reset disposes each one back to the pool.
        /// </summary>
        public List<ProtoZodiac> zodiacs = new List<ProtoZodiac>();
	    public int skill_count; // 学多少个技能
	    public int skill_total; // 学习的总个数
	    public int expand_level; // 已解锁的阶数
	    public int material_amount; // 封神碎片

        public Proto51404601() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoZodiac";
            // Each old ProtoZodiac is disposed before the list is cleared. A list of 12 entries
            // therefore returns 12 objects to the pool and ends empty.
            if (zodiacs != null && zodiacs.Count > 0)
            {
                for (int i = 0; i < zodiacs.Count; ++i)
                {
                    zodiacs[i].Dispose();
                }
                zodiacs.Clear();
            }
            // The slot is bound to zodiacs when empty; otherwise the list it already holds is
            // emptied in place.
            if (field.object_value == null)
            {
                field.object_value = zodiacs;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            skill_count = 0;
            field = m_field_list[2];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            skill_total = 0;
            field = m_field_list[3];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            expand_level = 0;
            field = m_field_list[4];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            material_amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51404601", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 receives a reference to zodiacs itself, so the live list is what gets
            // written.
            m_field_list[0].object_value = zodiacs;
            m_field_list[1].int32_value = skill_count;
            m_field_list[2].int32_value = skill_total;
            m_field_list[3].int32_value = expand_level;
            m_field_list[4].int32_value = material_amount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // Takes the decoded list out of slot 0 and nulls the slot before copying the entries.
            field_list = field.object_value as IList;
            field.object_value = null;
            if (field_list != null)
            {
                // Each decoded entry is appended to zodiacs through an as cast, so an entry of
                // another type becomes null. The slot's list is emptied afterwards.
                for (int i = 0; i < field_list.Count; ++i)
                {
                    zodiacs.Add(field_list[i] as ProtoZodiac);
                }
                field_list.Clear();
            }
            // The four counters follow in slots 1 to 4, in the same order that Serialize writes
            // them.
            field = m_field_list[1];
            skill_count = field.int32_value;
            field = m_field_list[2];
            skill_total = field.int32_value;
            field = m_field_list[3];
            expand_level = field.int32_value;
            field = m_field_list[4];
            material_amount = field.int32_value;
        }
    }
}
