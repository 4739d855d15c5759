/*
 * Message with four repeated nested-message lists (armory_list, skill_list, group_list,
 * prop_list), an int64 fragment and an int32 auto_decom_status, held in ProtoField slots 0 to 5
 * under the labels field[2] to field[7]. reset disposes every element of each message list, clears
 * the list, and links any empty slot back to its list; the scalar slots are zeroed. Serialize
 * points the slots at the current lists and values and calls serialize_stream. Deserialize resets
 * and runs unserialize_stream, then copies each decoded list's elements into the matching public
 * list and clears the decoded list.
 */
using System.Collections;
using System.Collections.Generic;
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto51407101 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public List<ProtoArmoryPosInfo> armory_list = new List<ProtoArmoryPosInfo>();
    public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();
    /// <summary>
    /// servant_id index
    /// </summary>
    public List<ProtoPairObj> group_list = new List<ProtoPairObj>();
    public long fragment;
    public int auto_decom_status;
    public List<ProtoPairDouble> prop_list = new List<ProtoPairDouble>();
    /// <summary>
    /// The slot count of 6 must be set before init_fields, because reset then walks slots 0 to 5.
    /// </summary>
    public Proto51407101()
    {
      m_field_size = 6;
      init_fields();
      this.reset();
    }
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[2].
      tmp_field = m_field_list[0];
      tmp_field.field_type = (int)ProtoDefine.TYPE_MESSAGE | ProtoDefine.FIELD_FLAG_REPEATED;;
      // field_type_name records the element type alongside TYPE_MESSAGE | FIELD_FLAG_REPEATED for
      // this slot.
      tmp_field.field_type_name = @"ProtoArmoryPosInfo";
      // Each element is disposed before the list is cleared. A list of 3 entries gets 3 Dispose
      // calls and ends up empty, so anyone still holding one of those elements sees it disposed.
      if (this.armory_list != null && this.armory_list.Count > 0)
      {
        for (int i = 0; i < this.armory_list.Count; i++)
        {
          this.armory_list[i].Dispose();
        }
        this.armory_list.Clear();
      }
      // Only an empty slot is linked to armory_list. If the slot already holds a list, that list
      // is cleared through IList instead.
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.armory_list;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[3].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_MESSAGE | ProtoDefine.FIELD_FLAG_REPEATED;;
      tmp_field.field_type_name = @"ProtoServantSkill";
      if (this.skill_list != null && this.skill_list.Count > 0)
      {
        for (int i = 0; i < this.skill_list.Count; i++)
        {
          this.skill_list[i].Dispose();
        }
        this.skill_list.Clear();
      }
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.skill_list;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[4].
      tmp_field = m_field_list[2];
      tmp_field.field_type = (int)ProtoDefine.TYPE_MESSAGE | ProtoDefine.FIELD_FLAG_REPEATED;;
      tmp_field.field_type_name = @"ProtoPairObj";
      if (this.group_list != null && this.group_list.Count > 0)
      {
        for (int i = 0; i < this.group_list.Count; i++)
        {
          this.group_list[i].Dispose();
        }
        this.group_list.Clear();
      }
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.group_list;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[5].
      tmp_field = m_field_list[3];
      // fragment uses the int64 slot member, unlike the int32 fields around it.
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT64;;
      tmp_field.int64_value = 0L;
      this.fragment = 0L;
      //field[6].
      tmp_field = m_field_list[4];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.auto_decom_status = 0;
      //field[7].
      tmp_field = m_field_list[5];
      tmp_field.field_type = (int)ProtoDefine.TYPE_MESSAGE | ProtoDefine.FIELD_FLAG_REPEATED;;
      tmp_field.field_type_name = @"ProtoPairDouble";
      if (this.prop_list != null && this.prop_list.Count > 0)
      {
        for (int i = 0; i < this.prop_list.Count; i++)
        {
          this.prop_list[i].Dispose();
        }
        this.prop_list.Clear();
      }
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.prop_list;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto51407101", this);
    }

    /// <summary>
    /// The lists are assigned by reference, not copied, so serialize_stream reads the live public
    /// lists.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      //field[2].
      m_field_list[0].object_value = this.armory_list;
      //field[3].
      m_field_list[1].object_value = this.skill_list;
      //field[4].
      m_field_list[2].object_value = this.group_list;
      //field[5].
      m_field_list[3].int64_value = this.fragment;
      //field[6].
      m_field_list[4].int32_value = this.auto_decom_status;
      //field[7].
      m_field_list[5].object_value = this.prop_list;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      // One IList variable is reused for each of the four repeated-message slots below.
      IList tmp_repeat_field;
      //field[2].
      tmp_field = m_field_list[0];
      // The slot is set to null before copying, so the next reset links it back to armory_list.
      // The decoded list is emptied after its elements are moved.
      tmp_repeat_field = tmp_field.object_value as IList;
      tmp_field.object_value = null;
      if (tmp_repeat_field != null)
      {
        for (int i = 0; i < tmp_repeat_field.Count; i++)
        {
          // The as-cast adds null for any element that is not a ProtoArmoryPosInfo.
          this.armory_list.Add(tmp_repeat_field[i] as ProtoArmoryPosInfo);
        }
        tmp_repeat_field.Clear();
      }

      //field[3].
      tmp_field = m_field_list[1];
      tmp_repeat_field = tmp_field.object_value as IList;
      tmp_field.object_value = null;
      if (tmp_repeat_field != null)
      {
        for (int i = 0; i < tmp_repeat_field.Count; i++)
        {
          this.skill_list.Add(tmp_repeat_field[i] as ProtoServantSkill);
        }
        tmp_repeat_field.Clear();
      }

      //field[4].
      tmp_field = m_field_list[2];
      tmp_repeat_field = tmp_field.object_value as IList;
      tmp_field.object_value = null;
      if (tmp_repeat_field != null)
      {
        for (int i = 0; i < tmp_repeat_field.Count; i++)
        {
          // group_list elements are ProtoPairObj and go through the same move-then-clear steps as
          // armory_list.
          this.group_list.Add(tmp_repeat_field[i] as ProtoPairObj);
        }
        tmp_repeat_field.Clear();
      }

      //field[5].
      tmp_field = m_field_list[3];
      // Scalar slots are read directly with no detaching, since they hold values rather than
      // objects.
      this.fragment = tmp_field.int64_value;

      //field[6].
      tmp_field = m_field_list[4];
      this.auto_decom_status = tmp_field.int32_value;

      //field[7].
      tmp_field = m_field_list[5];
      tmp_repeat_field = tmp_field.object_value as IList;
      tmp_field.object_value = null;
      if (tmp_repeat_field != null)
      {
        for (int i = 0; i < tmp_repeat_field.Count; i++)
        {
          // prop_list follows the same move-then-clear steps as the other lists, with each element
          // cast to ProtoPairDouble.
          this.prop_list.Add(tmp_repeat_field[i] as ProtoPairDouble);
        }
        tmp_repeat_field.Clear();
      }

    }
  }
}
