/*
 * Holds an equipment record of eleven slots: int32 counters, two booleans carried as 0/1 integers,
 * a repeated list of ProtoRandAttr messages and one nested ProtoZodiacEquipAttr message. Serialize
 * pushes the member values, the live attr list and the zodiac object into the slots, then calls
 * the base writer. Deserialize resets, lets the base reader fill the slots, then moves the nested
 * objects out of the slots into the members and clears those slots. Nested messages are pooled:
 * reset and Deserialize hand old instances back through Dispose and fetch new ones from
 * ProtoFactory.
 */
using System.Collections.Generic;
using System;


namespace Proto
{
    public class ProtoEquip : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoEquip()
        {
            // Eleven slots, indices 0 to 10, in the same order in reset, Serialize and
            // Deserialize.
            m_field_size = 11;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            star = 0;
            field = m_field_list[1];
            // Code 108 marks a repeated message: is_array sees 108/100*100 == 100, and
            // base_field_type gives 108 % 100 = 8. The type name is the element class name, the
            // same string the factory uses as a pool key.
            field.field_type = 108;
            field.field_type_name = "ProtoRandAttr";
           // Each old element goes back to its pool through Dispose before the list is emptied, so
           // pooled elements are returned rather than dropped.
           if (attr != null && attr.Count > 0)
           {
                for (int i = 0; i < attr.Count; i++){
                    attr[i].Dispose();
                }
               attr.Clear();
           }
            // The slot keeps its list object across resets. It is pointed at attr only when empty,
            // for example on first construction or after Deserialize detached it; otherwise the
            // list it already holds is just emptied.
            if(field.object_value==null)
            {
                field.object_value=attr;
            }
            else
            {
                var list = field.object_value as IList<ProtoRandAttr>;
                list.Clear();
            }
            field = m_field_list[2];
            // Booleans use code 10 and are stored in int32_value as 0 or 1.
            field.field_type = 10;
            field.int32_value = 0;
            generate_star = false;
            field = m_field_list[3];
            field.field_type = 10;
            field.int32_value = 0;
            generate_attr = false;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            gm_level = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            gm_progress = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            gm_total_progress = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            card_level = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            engrave_progress = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            engrave_total = 0;
            field = m_field_list[10];
            field.field_type = 8;
            field.field_type_name = "ProtoZodiacEquipAttr";
            // Field initializers run before the constructor body, so zodiac_attr is normally
            // already set when the constructor calls reset, and this branch resets it in place.
            // The create branch covers the case where Deserialize left it null.
            if (zodiac_attr != null){
                zodiac_attr.reset();
            }
            else{
                zodiac_attr = ProtoFactory.Instance().create_instance("ProtoZodiacEquipAttr") as ProtoZodiacEquipAttr;
            }
            field.object_value = zodiac_attr;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoEquip>("ProtoEquip", this);
        }

        public Int32 star;
        public List<ProtoRandAttr> attr = new List<ProtoRandAttr>();

        public bool generate_star;
        public bool generate_attr;
        public Int32 gm_level;
        public Int32 gm_progress;
        public Int32 gm_total_progress;
        public Int32 card_level;
        public Int32 engrave_progress;
        public Int32 engrave_total;
        /// <summary>
        /// Fetched from the factory pool at construction. create_instance returns null if the name
        /// is not registered.
        /// </summary>
        public ProtoZodiacEquipAttr zodiac_attr = ProtoFactory.Instance().create_instance("ProtoZodiacEquipAttr") as ProtoZodiacEquipAttr;
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value=star;
            m_field_list[1].object_value=attr;
            // true is written as 1 and false as 0.
            m_field_list[2].int32_value=generate_star?1:0;
            m_field_list[3].int32_value=generate_attr?1:0;
            m_field_list[4].int32_value=gm_level;
            m_field_list[5].int32_value=gm_progress;
            m_field_list[6].int32_value=gm_total_progress;
            m_field_list[7].int32_value=card_level;
            m_field_list[8].int32_value=engrave_progress;
            m_field_list[9].int32_value=engrave_total;
            m_field_list[10].object_value=zodiac_attr;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field=null;
           System.Collections.IList list = null;
            field=m_field_list[0];
                star=field.int32_value;
            field=m_field_list[1];
               // Elements are moved from the list the reader left in the slot into attr, then that
               // list is emptied and the slot detached. An element that is not a ProtoRandAttr is
               // added as null by the as-cast.
               list = field.object_value as System.Collections.IList;
               field.object_value=null;
               if(list!=null){
                   for(int i=0;i<list.Count;i++){
                       attr.Add(list[i] as ProtoRandAttr);
                   }
                list.Clear();
               }
            field=m_field_list[2];
                // Any non-zero value reads as true, e.g. 5 gives true and 0 gives false.
                generate_star=field.int32_value==0?false:true;
            field=m_field_list[3];
                generate_attr=field.int32_value==0?false:true;
            field=m_field_list[4];
                gm_level=field.int32_value;
            field=m_field_list[5];
                gm_progress=field.int32_value;
            field=m_field_list[6];
                gm_total_progress=field.int32_value;
            field=m_field_list[7];
                card_level=field.int32_value;
            field=m_field_list[8];
                engrave_progress=field.int32_value;
            field=m_field_list[9];
                engrave_total=field.int32_value;
            field=m_field_list[10];
                // The instance held now goes back to the pool before the slot's object replaces
                // it. If the slot holds no ProtoZodiacEquipAttr, the member becomes null and the
                // next reset fetches a new one.
                if(zodiac_attr!=null){zodiac_attr.Dispose();}
                zodiac_attr=field.object_value as ProtoZodiacEquipAttr;
                field.object_value=null;
        }
    }
}
