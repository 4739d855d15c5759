/*
 * Defines three messages for equipment polishing that nest inside one another. ProtoEquipPolish
 * holds two single ProtoEquipPolishStruct values and a list of them, and each
 * ProtoEquipPolishStruct holds a list of ProtoEquipPolishAttrInfo entries of five ints. All three
 * use the same slot scheme: reset clears slots and members, Serialize copies members into
 * m_field_list and writes, and Deserialize resets, reads and moves the decoded values into
 * members. Resetting an outer message reaches the inner ones, because reset resets nested structs
 * in place and disposes list elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

 // 装备洗练属性详情
    public class ProtoEquipPolishAttrInfo:ProtoMessage,System.IDisposable, IObjectInPool
{
	public int attr_type; // 洗练属性类型
	/// <summary>
	/// Slots follow declaration order: attr_type 0, index 1, value 2, color 3, sub 4.
	/// </summary>
	public int index;
	public int value; // 洗练属性数值
	public int color;
	public int sub;

	public ProtoEquipPolishAttrInfo()
	{
		// Five slots, one per int member. This count must change together with the indexes used in
		// reset, Serialize and Deserialize.
		m_field_size = 5;
		init_fields();
		reset();
	} 

	public void reset()
	{
		ProtoField tmp = m_field_list[0];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		attr_type = 0;

		tmp = m_field_list[1];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		index = 0;

		tmp = m_field_list[2];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		value = 0;

		tmp = m_field_list[3];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		color = 0;

		tmp = m_field_list[4];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		sub = 0;

	} 
	/// <summary>
	/// Hands this entry to ProtoFactory.recycle_instance. ProtoEquipPolishStruct.reset calls this
	/// for every entry in its list.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoEquipPolishAttrInfo>("ProtoEquipPolishAttrInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].int32_value = attr_type;
		m_field_list [1].int32_value = index;
		m_field_list [2].int32_value = value;
		m_field_list [3].int32_value = color;
		m_field_list [4].int32_value = sub;
		serialize_stream (stream);
	}

	/// <summary>
	/// All five members are plain ints, so after unserialize_stream each one is copied straight out
	/// of its slot, with no change of ownership.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField tmp = null;

		tmp = m_field_list[0];
		attr_type = tmp.int32_value;

		tmp = m_field_list[1];
		index = tmp.int32_value;

		tmp = m_field_list[2];
		value = tmp.int32_value;

		tmp = m_field_list[3];
		color = tmp.int32_value;

		tmp = m_field_list[4];
		sub = tmp.int32_value;
	} 
}


    // 洗练属性详情
    public class ProtoEquipPolishStruct : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The struct owns these entries: reset disposes each one before clearing the list, and
        /// Deserialize fills the list with the decoded instances.
        /// </summary>
        public List<ProtoEquipPolishAttrInfo> equip_polish_info = new List<ProtoEquipPolishAttrInfo >();

        public ProtoEquipPolishStruct()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField tmp = m_field_list[0];
            tmp.field_type = 108;
            tmp.field_type_name = "ProtoEquipPolishAttrInfo";
            // A null or empty list skips disposal. The slot is then pointed at the member list if
            // it is empty, or its own list is cleared.
            if (equip_polish_info != null && equip_polish_info.Count > 0)
            {
                for (int i = 0; i < equip_polish_info.Count; i++)
                {
                    equip_polish_info[i].Dispose();
                }
                equip_polish_info.Clear();
            }
            if (tmp.object_value == null)
            {
                tmp.object_value = equip_polish_info;
            }
            else
            {
                ((IList) tmp.object_value).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoEquipPolishStruct>("ProtoEquipPolishStruct", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = equip_polish_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp = null;
            IList list = null;

            tmp = m_field_list[0];
            // Decoded entries are appended to equip_polish_info, then the slot list is cleared and
            // the slot nulled, so the next reset points the slot back at the member list. Example:
            // two decoded entries leave the member with Count 2 and the slot null.
            list = (IList) tmp.object_value;
            tmp.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    equip_polish_info.Add((ProtoEquipPolishAttrInfo) list[i]);
                }
                list.Clear();
            }
        }
    }

    // 装备当前洗练进度
    public class ProtoEquipPolish : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Both single structs are created from ProtoFactory by field initializers, so the
        /// constructor's reset finds them non-null and resets them in place.
        /// </summary>
        public ProtoEquipPolishStruct cur_polish_info =
            (ProtoEquipPolishStruct) ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct");
        public ProtoEquipPolishStruct single_polish_info =
            (ProtoEquipPolishStruct) ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct");
        /// <summary>
        /// Unlike the two single structs, which are reset in place, the batch structs are disposed
        /// on reset.
        /// </summary>
        public List<ProtoEquipPolishStruct> batch_polish_info = new List<ProtoEquipPolishStruct>();
        public int process_value;

        public ProtoEquipPolish()
        {
            // Four slots: cur_polish_info 0, single_polish_info 1, batch_polish_info 2,
            // process_value 3.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField tmp = m_field_list[0];
            tmp.field_type = 8;
            tmp.field_type_name = "ProtoEquipPolishStruct";
            // Resetting the struct also disposes its attribute entries. A new struct is fetched
            // from the factory only when the member is null.
            if (cur_polish_info != null)
            {
                cur_polish_info.reset();
            }
            else
            {
                cur_polish_info = (ProtoEquipPolishStruct) ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct");
            }
            tmp.object_value = cur_polish_info;

            tmp = m_field_list[1];
            tmp.field_type = 8;
            tmp.field_type_name = "ProtoEquipPolishStruct";
            if (single_polish_info != null)
            {
                single_polish_info.reset();
            }
            else
            {
                single_polish_info = (ProtoEquipPolishStruct) ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct");
            }
            tmp.object_value = single_polish_info;

            tmp = m_field_list[2];
            tmp.field_type = 108;
            tmp.field_type_name = "ProtoEquipPolishStruct";
            // Each batch struct is disposed before the list is cleared. The slot is then tied to
            // the member list, or its own list is emptied.
            if (batch_polish_info != null && batch_polish_info.Count > 0)
            {
                for (int i = 0; i < batch_polish_info.Count; i++)
                {
                    batch_polish_info[i].Dispose();
                }
                batch_polish_info.Clear();
            }
            if (tmp.object_value == null)
            {
                tmp.object_value = batch_polish_info;
            }
            else
            {
                ((IList) tmp.object_value).Clear();
            }

            tmp = m_field_list[3];
            tmp.field_type = 1;
            tmp.int32_value = 0;
            process_value = 0;
        }


        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoEquipPolish>("ProtoEquipPolish", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = cur_polish_info;
            m_field_list[1].object_value = single_polish_info;
            m_field_list[2].object_value = batch_polish_info;
            m_field_list[3].int32_value = process_value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp = null;
            IList list = null;

            tmp = m_field_list[0];
            // The current struct goes to Dispose before the member takes the instance decoded into
            // slot 0, and the slot is nulled. Slot 1 is handled the same way.
            if (cur_polish_info != null)
            {
                cur_polish_info.Dispose();
            }
            cur_polish_info = (ProtoEquipPolishStruct) tmp.object_value;
            tmp.object_value = null;

            tmp = m_field_list[1];
            if (single_polish_info != null)
            {
                single_polish_info.Dispose();
            }
            single_polish_info = (ProtoEquipPolishStruct) tmp.object_value;
            tmp.object_value = null;

            tmp = m_field_list[2];
            // Batch structs are moved from the slot list into batch_polish_info, and the slot is
            // then nulled.
            list = (IList) tmp.object_value;
            tmp.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    batch_polish_info.Add((ProtoEquipPolishStruct) list[i]);
                }
                list.Clear();
            }

            tmp = m_field_list[3];
            process_value = tmp.int32_value;
        }
    }

}
