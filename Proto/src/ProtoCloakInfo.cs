/*
 * Keeps six int32 values and a list of nested ProtoCloakAdjoinMana messages in the seven slots of
 * m_field_list. Serialize copies every public field into its slot and then calls serialize_stream.
 * Deserialize resets, lets unserialize_stream fill the slots, copies the integers out and moves
 * the list elements into adjoin_mana_info. reset zeroes the integers, disposes the nested elements
 * and rebinds the list slot; Serialize and Deserialize both rely on it. Dispose passes the
 * instance to ProtoFactory.recycle_instance.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoCloakInfo : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    /// <summary>
    /// Slots 0 to 5 hold id, level, star, illusion_switch, activate and adjoin_mana_amount in that
    /// order, and slot 6 holds the list; all three methods index them this way.
    /// </summary>
    public System.Int32 id;
    public System.Int32 level;
    public System.Int32 star;
    public System.Int32 illusion_switch;
    public System.Int32 activate;
    public System.Int32 adjoin_mana_amount;
  public List<ProtoCloakAdjoinMana> adjoin_mana_info = new List<ProtoCloakAdjoinMana>();
  public ProtoCloakInfo() 
      {
        // The count of 7 must match the highest slot index used, 6, plus one.
        m_field_size = 7; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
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
          star = 0;/*int32*/

          msg_field = m_field_list[3];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          illusion_switch = 0;/*int32*/

          msg_field = m_field_list[4];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          activate = 0;/*int32*/

          msg_field = m_field_list[5];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          adjoin_mana_amount = 0;/*int32*/

          msg_field = m_field_list[6];
          // Tag 108 marks a list of nested messages whose element type is named in
          // field_type_name.
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoCloakAdjoinMana";
          // Elements are disposed one by one before the list is cleared, so none of them outlive
          // this message without going through Dispose.
          if(adjoin_mana_info != null && adjoin_mana_info.Count > 0 )
  {
          for (int i = 0; i < adjoin_mana_info.Count; i++)
           {
            adjoin_mana_info[i].Dispose();
          }
          adjoin_mana_info.Clear();           
  }  

    // Deserialize leaves this slot null, so the next reset links it back to adjoin_mana_info; a
    // slot that still holds a list only has that list emptied.
    if(msg_field.object_value == null )
          {
              msg_field.object_value = adjoin_mana_info;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoCloakInfo", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = id;
          m_field_list[1].int32_value = level;
          m_field_list[2].int32_value = star;
          m_field_list[3].int32_value = illusion_switch;
          m_field_list[4].int32_value = activate;
          m_field_list[5].int32_value = adjoin_mana_amount;
          m_field_list[6].object_value = adjoin_mana_info;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset runs first and empties adjoin_mana_info, so the elements copied in below are the
          // only ones present afterwards.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
		  System.Collections.IList msg_list = null;
          msg_field = m_field_list[0];
          id = msg_field.int32_value;
          msg_field = m_field_list[1];
          level = msg_field.int32_value;
          msg_field = m_field_list[2];
          star = msg_field.int32_value;
          msg_field = m_field_list[3];
          illusion_switch = msg_field.int32_value;
          msg_field = m_field_list[4];
          activate = msg_field.int32_value;
          msg_field = m_field_list[5];
          adjoin_mana_amount = msg_field.int32_value;
          msg_field = m_field_list[6];
          // Takes the list filled by the stream and nulls the slot. Each element is cast with as,
          // so an element of another type is stored as null, and the source list is then emptied.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            adjoin_mana_info.Add(msg_list[i] as ProtoCloakAdjoinMana);
          }
          msg_list.Clear();  
        }
      }
    }
}
