/*
 * Keeps four int32 values and two lists of nested messages in the six slots of the inherited
 * m_field_list, so the base class can write and read them. Serialize copies the public fields into
 * the slots and then calls serialize_stream. Deserialize calls reset, lets unserialize_stream fill
 * the slots, then copies them back into the public fields. reset is the shared cleanup step: it
 * zeroes the values, disposes every nested element and rebinds each list slot. Dispose passes the
 * instance to ProtoFactory.recycle_instance under its class name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoArmySoulInfo : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    /// <summary>
    /// Slot order is fixed by index in reset, Serialize and Deserialize alike: id, level, activate
    /// and schedule use slots 0 to 3, soul_clothe_info slot 4 and skill_list slot 5.
    /// </summary>
    public System.Int32 id;
    public System.Int32 level;
    public System.Int32 activate;
    public System.Int32 schedule;
  public List<ProtoSoulClothePart> soul_clothe_info = new List<ProtoSoulClothePart>();
  public List<ProtoArmySoulSkill> skill_list = new List<ProtoArmySoulSkill>();
  /// <summary>
  /// The count is set to 6 before init_fields and reset run, and reset reads slots 0 through 5, so
  /// the count must cover every index used below.
  /// </summary>
  public ProtoArmySoulInfo() 
      {
        m_field_size = 6; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          // Tag 1 marks an int32 slot; the slot value and the public field are both zeroed so the
          // two agree after a reset.
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          id = 0;/*int32*/

          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          level = 0;/*int32*/

          msg_field = m_field_list[2];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          activate = 0;/*int32*/

          msg_field = m_field_list[3];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          schedule = 0;/*int32*/

          msg_field = m_field_list[4];
          // Tag 108 marks a list of nested messages; field_type_name gives the element type.
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoSoulClothePart";
          // Each element is disposed before the list is cleared, so the nested objects go back
          // through their own Dispose instead of simply being dropped.
          if(soul_clothe_info != null && soul_clothe_info.Count > 0 )
  {
          for (int i = 0; i < soul_clothe_info.Count; i++)
           {
            soul_clothe_info[i].Dispose();
          }
          soul_clothe_info.Clear();           
  }  

    // A null slot, which Deserialize leaves behind, is linked back to the member list; if the slot
    // already holds a list, that list is only emptied.
    if(msg_field.object_value == null )
          {
              msg_field.object_value = soul_clothe_info;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
          msg_field = m_field_list[5];
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoArmySoulSkill";
          if(skill_list != null && skill_list.Count > 0 )
  {
          for (int i = 0; i < skill_list.Count; i++)
           {
            skill_list[i].Dispose();
          }
          skill_list.Clear();           
  }  

    if(msg_field.object_value == null )
          {
              msg_field.object_value = skill_list;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoArmySoulInfo", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = id;
          m_field_list[1].int32_value = level;
          m_field_list[2].int32_value = activate;
          m_field_list[3].int32_value = schedule;
          m_field_list[4].object_value = soul_clothe_info;
          m_field_list[5].object_value = skill_list;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset must come first: it disposes the elements from the previous read, so both lists
          // are empty before new elements are appended below.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
		  System.Collections.IList msg_list = null;
          msg_field = m_field_list[0];
          id = msg_field.int32_value;
          msg_field = m_field_list[1];
          level = msg_field.int32_value;
          msg_field = m_field_list[2];
          activate = msg_field.int32_value;
          msg_field = m_field_list[3];
          schedule = msg_field.int32_value;
          msg_field = m_field_list[4];
          // Takes the list the stream filled and nulls the slot so the next reset links it to
          // soul_clothe_info again; an element that is not a ProtoSoulClothePart is added as null
          // by the as cast.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            soul_clothe_info.Add(msg_list[i] as ProtoSoulClothePart);
          }
          // The source list is emptied once copied, so only soul_clothe_info still refers to the
          // elements.
          msg_list.Clear();  
        }
          msg_field = m_field_list[5];
          // The skill list goes through the same steps: take the list from slot 5, null the slot,
          // copy the elements, then empty the source.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            skill_list.Add(msg_list[i] as ProtoArmySoulSkill);
          }
          msg_list.Clear();  
        }
      }
    }
}
