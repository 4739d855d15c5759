/*
 * Holds an item record of thirty-two slots: int32 counters, signed and unsigned 64-bit values, two
 * int32 lists, a string, and seven nested messages such as ProtoEquip, ProtoWingItem and
 * ProtoFairy. Serialize copies the members, the live nested objects and the lists into the slots,
 * then calls the base writer. Deserialize resets, lets the base reader fill the slots, copies the
 * numbers back, and moves each nested object or list out of its slot into the member, clearing the
 * slot. Nested messages are pooled through ProtoFactory: reset reuses or fetches them, and
 * Deserialize hands the replaced ones back through Dispose.
 */
using System.Collections.Generic;
using System;


namespace Proto
{
    public class ProtoItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoItem()
        {
            // Thirty-two slots, indices 0 to 31, in the same order in reset, Serialize and
            // Deserialize. Adding a member means adding a slot here and handling the same index in
            // all three.
            m_field_size = 32;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Each block sets the slot's type code and zero value and clears the matching member,
            // so both sides of the copy start from the same defaults.
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            amount = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            bind = 0;
            field = m_field_list[4];
            // Code 8 marks a single nested message, and the type name is the factory key for its
            // class. An existing instance is reset in place rather than replaced, so it keeps its
            // pooled object.
            field.field_type = 8;
            field.field_type_name = "ProtoEquip";
            if (equipment != null){
                equipment.reset();
            }
            else{
                equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
            }
            field.object_value = equipment;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            use_times = 0;
            field = m_field_list[6];
            // Code 2 pairs with int64_value, and writing the 64-bit view zeroes all eight bytes of
            // the slot's overlay.
            field.field_type = 2;
            field.int64_value = 0;
            use_tick = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            new_tag = 0;
            field = m_field_list[8];
            field.field_type = 2;
            field.int64_value = 0;
            unique_id = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            force = 0;
            field = m_field_list[10];
            // Code 4 pairs with uint64_value here. It is not one of the named FIELD_TYPE values in
            // ProtoField.
            field.field_type = 4;
            field.uint64_value = 0;
            effective_time = 0UL;
            field = m_field_list[11];
            field.field_type = 4;
            field.uint64_value = 0;
            timeout = 0UL;
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            out_time_item_id = 0;
            field = m_field_list[13];
            field.field_type = 1;
            field.int32_value = 0;
            out_time_item_amount = 0;
            field = m_field_list[14];
            field.field_type = 1;
            field.int32_value = 0;
            out_time_item_bind = 0;
            field = m_field_list[15];
            field.field_type = 1;
            field.int32_value = 0;
            tips_level = 0;
            field = m_field_list[16];
            // Code 101 is an int32 list: is_array is true, and base_field_type gives 1.
            field.field_type = 101;
            // Clear is called on the member without a null check, so tips_time_map must be
            // non-null whenever reset runs, including after Deserialize has replaced it.
            tips_time_map.Clear();
            // The slot keeps whichever list it holds across resets. It is pointed at the member
            // only when empty, for example on first construction or after Deserialize detached it.
            if(field.object_value==null)
            {
                field.object_value=tips_time_map;
            }
            else
            {
                var list = field.object_value as IList<Int32>;
                list.Clear();
            }
            field = m_field_list[17];
            field.field_type = 101;
            // Same handling as tips_time_map at slot 16, including the non-null requirement.
            tips_status_map.Clear();
            if(field.object_value==null)
            {
                field.object_value=tips_status_map;
            }
            else
            {
                var list = field.object_value as IList<Int32>;
                list.Clear();
            }
            field = m_field_list[18];
            field.field_type = 1;
            field.int32_value = 0;
            item_level = 0;
            field = m_field_list[19];
            field.field_type = 8;
            field.field_type_name = "ProtoWingItem";
            // Same reuse-or-fetch pattern as equipment. create_instance returns null for an
            // unregistered name, which leaves the slot holding null.
            if (wing_equip != null){
                wing_equip.reset();
            }
            else{
                wing_equip = ProtoFactory.Instance().create_instance("ProtoWingItem") as ProtoWingItem;
            }
            field.object_value = wing_equip;
            field = m_field_list[20];
            field.field_type = 8;
            field.field_type_name = "ProtoRuneEquip";
            if (rune_info != null){
                rune_info.reset();
            }
            else{
                rune_info = ProtoFactory.Instance().create_instance("ProtoRuneEquip") as ProtoRuneEquip;
            }
            field.object_value = rune_info;
            field = m_field_list[21];
            field.field_type = 8;
            field.field_type_name = "ProtoFairy";
            if (fairy_info != null){
                fairy_info.reset();
            }
            else{
                fairy_info = ProtoFactory.Instance().create_instance("ProtoFairy") as ProtoFairy;
            }
            field.object_value = fairy_info;
            field = m_field_list[22];
            field.field_type = 1;
            field.int32_value = 0;
            stream_id = 0;
            field = m_field_list[23];
            field.field_type = 8;
            field.field_type_name = "ProtoWedKeepsake";
            if (keepsake_info != null){
                keepsake_info.reset();
            }
            else{
                keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;
            }
            field.object_value = keepsake_info;
            field = m_field_list[24];
            field.field_type = 8;
            field.field_type_name = "ProtoSoulItem";
            if (soul_item != null){
                soul_item.reset();
            }
            else{
                soul_item = ProtoFactory.Instance().create_instance("ProtoSoulItem") as ProtoSoulItem;
            }
            field.object_value = soul_item;
            field = m_field_list[25];
            field.field_type = 1;
            field.int32_value = 0;
            rand = 0;
            field = m_field_list[26];
            field.field_type = 8;
            field.field_type_name = "ProtoGSBackGift";
            if (gs_back_gift != null){
                gs_back_gift.reset();
            }
            else{
                gs_back_gift = ProtoFactory.Instance().create_instance("ProtoGSBackGift") as ProtoGSBackGift;
            }
            field.object_value = gs_back_gift;
            field = m_field_list[27];
            field.field_type = 1;
            field.int32_value = 0;
            engrave_progress = 0;
            field = m_field_list[28];
            field.field_type = 1;
            field.int32_value = 0;
            engrave_total = 0;
            field = m_field_list[29];
            field.field_type = 1;
            field.int32_value = 0;
            show_effect = 0;
            field = m_field_list[30];
            field.field_type = 1;
            field.int32_value = 0;
            is_special = 0;
            field = m_field_list[31];
            // Strings use code 7 and reset to the empty string, not null.
            field.field_type = 7;
            field.string_value = "";
            item_describe = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoItem>("ProtoItem", this);
        }

        public Int32 index;
        public Int32 id;
        public Int32 amount;
        public Int32 bind;
        /// <summary>
        /// Field initializers run before the constructor body, so nested messages and lists already
        /// exist when the constructor calls reset, which then resets them instead of fetching new
        /// ones.
        /// </summary>
        public ProtoEquip equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;

        public Int32 use_times;
        /// <summary>
        /// Travels as a signed 64-bit value under code 2, like unique_id.
        /// </summary>
        public Int64 use_tick;
        public Int32 new_tag;
        public Int64 unique_id;
        public Int32 force;
        /// <summary>
        /// Unsigned 64-bit members travel through slots with code 4 and uint64_value.
        /// </summary>
        public ulong effective_time;
        public ulong timeout;
        public Int32 out_time_item_id;
        public Int32 out_time_item_amount;
        public Int32 out_time_item_bind;
        public Int32 tips_level;
        /// <summary>
        /// Sent as a repeated int32 slot; Serialize passes this same list object, not a copy.
        /// </summary>
        public List<Int32> tips_time_map=new List<Int32>();

        public List<Int32> tips_status_map=new List<Int32>();

        public Int32 item_level;

        public ProtoWingItem wing_equip = ProtoFactory.Instance().create_instance("ProtoWingItem") as ProtoWingItem;

        public ProtoRuneEquip rune_info = ProtoFactory.Instance().create_instance("ProtoRuneEquip") as ProtoRuneEquip;

        public ProtoFairy fairy_info = ProtoFactory.Instance().create_instance("ProtoFairy") as ProtoFairy;
        public Int32 stream_id;
        public ProtoWedKeepsake keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;

        public ProtoSoulItem soul_item = ProtoFactory.Instance().create_instance("ProtoSoulItem") as ProtoSoulItem;
        public Int32 rand;
        public ProtoGSBackGift gs_back_gift = ProtoFactory.Instance().create_instance("ProtoGSBackGift") as ProtoGSBackGift;
        public Int32 engrave_progress;
        public Int32 engrave_total;
        public Int32 show_effect;
        public Int32 is_special;
        /// <summary>
        /// Starts as the empty string, matching the value reset stores.
        /// </summary>
        public string item_describe = "";
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value=index;
            m_field_list[1].int32_value=id;
            m_field_list[2].int32_value=amount;
            m_field_list[3].int32_value=bind;
            // Nested objects and lists are passed by reference, not copied, so the writer reads
            // the member objects themselves.
            m_field_list[4].object_value=equipment;
            m_field_list[5].int32_value=use_times;
            m_field_list[6].int64_value=use_tick;
            m_field_list[7].int32_value=new_tag;
            m_field_list[8].int64_value=unique_id;
            m_field_list[9].int32_value=force;
            // The unsigned members go through uint64_value, matching the code 4 set in reset.
            m_field_list[10].uint64_value=effective_time;
            m_field_list[11].uint64_value=timeout;
            m_field_list[12].int32_value=out_time_item_id;
            m_field_list[13].int32_value=out_time_item_amount;
            m_field_list[14].int32_value=out_time_item_bind;
            m_field_list[15].int32_value=tips_level;
            m_field_list[16].object_value=tips_time_map;
            m_field_list[17].object_value=tips_status_map;
            m_field_list[18].int32_value=item_level;
            m_field_list[19].object_value=wing_equip;
            m_field_list[20].object_value=rune_info;
            m_field_list[21].object_value=fairy_info;
            m_field_list[22].int32_value=stream_id;
            m_field_list[23].object_value=keepsake_info;
            m_field_list[24].object_value=soul_item;
            m_field_list[25].int32_value=rand;
            m_field_list[26].object_value=gs_back_gift;
            m_field_list[27].int32_value=engrave_progress;
            m_field_list[28].int32_value=engrave_total;
            m_field_list[29].int32_value=show_effect;
            m_field_list[30].int32_value=is_special;
            m_field_list[31].string_value=item_describe;
            // serialize_stream runs only after all thirty-two slots are filled.
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs first so the slots start from defaults rather than from this pooled
            // object's previous use.
            reset();
            unserialize_stream(stream);
            ProtoField field=null;
            field=m_field_list[0];
                index=field.int32_value;
            field=m_field_list[1];
                id=field.int32_value;
            field=m_field_list[2];
                amount=field.int32_value;
            field=m_field_list[3];
                bind=field.int32_value;
            field=m_field_list[4];
                // The current equipment goes back to the pool before the slot's object takes its
                // place, and the slot is then cleared so only the member refers to it. If the slot
                // holds no ProtoEquip, the member becomes null and the next reset fetches a new
                // one.
                if(equipment!=null){equipment.Dispose();}
                equipment=field.object_value as ProtoEquip;
                field.object_value=null;
            field=m_field_list[5];
                use_times=field.int32_value;
            field=m_field_list[6];
                use_tick=field.int64_value;
            field=m_field_list[7];
                new_tag=field.int32_value;
            field=m_field_list[8];
                unique_id=field.int64_value;
            field=m_field_list[9];
                force=field.int32_value;
            field=m_field_list[10];
                // Read through the same unsigned view that Serialize wrote.
                effective_time=field.uint64_value;
            field=m_field_list[11];
                timeout=field.uint64_value;
            field=m_field_list[12];
                out_time_item_id=field.int32_value;
            field=m_field_list[13];
                out_time_item_amount=field.int32_value;
            field=m_field_list[14];
                out_time_item_bind=field.int32_value;
            field=m_field_list[15];
                tips_level=field.int32_value;
            field=m_field_list[16];
                // The member takes the list object from the slot, and the slot is cleared. If the
                // slot does not hold a List<Int32>, the member becomes null.
                tips_time_map=field.object_value as List<Int32>;
                field.object_value=null;
            field=m_field_list[17];
                tips_status_map=field.object_value as List<Int32>;
                field.object_value=null;
            field=m_field_list[18];
                item_level=field.int32_value;
            field=m_field_list[19];
                // Each nested message from here on follows the same pattern as equipment: hand
                // back the old one, then take the slot's object.
                if(wing_equip!=null){wing_equip.Dispose();}
                wing_equip=field.object_value as ProtoWingItem;
                field.object_value=null;
            field=m_field_list[20];
                if(rune_info!=null){rune_info.Dispose();}
                rune_info=field.object_value as ProtoRuneEquip;
                field.object_value=null;
            field=m_field_list[21];
                if(fairy_info!=null){fairy_info.Dispose();}
                fairy_info=field.object_value as ProtoFairy;
                field.object_value=null;
            field=m_field_list[22];
                stream_id=field.int32_value;
            field=m_field_list[23];
                if(keepsake_info!=null){keepsake_info.Dispose();}
                keepsake_info=field.object_value as ProtoWedKeepsake;
                field.object_value=null;
            field=m_field_list[24];
                if(soul_item!=null){soul_item.Dispose();}
                soul_item=field.object_value as ProtoSoulItem;
                field.object_value=null;
            field=m_field_list[25];
                rand=field.int32_value;
            field=m_field_list[26];
                if(gs_back_gift!=null){gs_back_gift.Dispose();}
                gs_back_gift=field.object_value as ProtoGSBackGift;
                field.object_value=null;
            field=m_field_list[27];
                engrave_progress=field.int32_value;
            field=m_field_list[28];
                engrave_total=field.int32_value;
            field=m_field_list[29];
                show_effect=field.int32_value;
            field=m_field_list[30];
                is_special=field.int32_value;
            field=m_field_list[31];
                // Copies the string reference as the reader left it; reset set it to the empty
                // string beforehand.
                item_describe=field.string_value;
        }
    }
}
