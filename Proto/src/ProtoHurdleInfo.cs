/*
 * Keeps two lists of nested messages and five int32 values in the seven slots of m_field_list. The
 * lists sit in slots 0 and 3, between the integers. Serialize copies every field into its slot and
 * calls serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, then reads
 * the integers and moves the elements of each list into the member lists. reset disposes the
 * nested elements of both lists and rebinds their slots, so each read starts from empty lists.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoHurdleInfo : ProtoMessage, System.IDisposable, IObjectInPool  
  {
  /// <summary>
  /// Slot order: diamonds_info 0, is_hurdle 1, hurdle_id 2, model_info 3, take_down 4, is_reset 5,
  /// is_show 6; the methods below use these indexes.
  /// </summary>
  public List<ProtoDiamondsInfo> diamonds_info = new List<ProtoDiamondsInfo>();
    public System.Int32 is_hurdle;
    public System.Int32 hurdle_id;
  public List<ProtoModelInfo> model_info = new List<ProtoModelInfo>();
    public System.Int32 take_down;
    public System.Int32 is_reset;
    public System.Int32 is_show;
  public ProtoHurdleInfo() 
      {
        // The count of 7 must cover slot indexes 0 through 6 used by reset.
        m_field_size = 7; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          // Tag 108 marks a list of nested messages; field_type_name gives the element type for
          // slot 0.
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoDiamondsInfo";
          // Disposes each diamond entry before the clear, so the nested objects are handed back
          // through their own Dispose.
          if(diamonds_info != null && diamonds_info.Count > 0 )
  {
          for (int i = 0; i < diamonds_info.Count; i++)
           {
            diamonds_info[i].Dispose();
          }
          diamonds_info.Clear();           
  }  

    // A slot nulled by an earlier Deserialize is linked back to diamonds_info; otherwise the list
    // it holds is emptied.
    if(msg_field.object_value == null )
          {
              msg_field.object_value = diamonds_info;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          is_hurdle = 0;/*int32*/

          msg_field = m_field_list[2];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          hurdle_id = 0;/*int32*/

          msg_field = m_field_list[3];
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoModelInfo";
          // model_info gets the same dispose, clear and rebind steps as diamonds_info, in slot 3.
          if(model_info != null && model_info.Count > 0 )
  {
          for (int i = 0; i < model_info.Count; i++)
           {
            model_info[i].Dispose();
          }
          model_info.Clear();           
  }  

    if(msg_field.object_value == null )
          {
              msg_field.object_value = model_info;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
          msg_field = m_field_list[4];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          take_down = 0;/*int32*/

          msg_field = m_field_list[5];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          is_reset = 0;/*int32*/

          msg_field = m_field_list[6];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          is_show = 0;/*int32*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoHurdleInfo", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].object_value = diamonds_info;
          m_field_list[1].int32_value = is_hurdle;
          m_field_list[2].int32_value = hurdle_id;
          m_field_list[3].object_value = model_info;
          m_field_list[4].int32_value = take_down;
          m_field_list[5].int32_value = is_reset;
          m_field_list[6].int32_value = is_show;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset empties both member lists, so elements from a previous read are gone before new
          // ones are appended.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
		  System.Collections.IList msg_list = null;
          msg_field = m_field_list[0];
          // Takes slot 0's list, nulls the slot and copies the elements with an as cast, so an
          // element of another type is stored as null; the source list is then emptied.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            diamonds_info.Add(msg_list[i] as ProtoDiamondsInfo);
          }
          msg_list.Clear();  
        }
          msg_field = m_field_list[1];
          is_hurdle = msg_field.int32_value;
          msg_field = m_field_list[2];
          hurdle_id = msg_field.int32_value;
          msg_field = m_field_list[3];
          // Slot 3 is moved the same way into model_info.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            model_info.Add(msg_list[i] as ProtoModelInfo);
          }
          msg_list.Clear();  
        }
          msg_field = m_field_list[4];
          take_down = msg_field.int32_value;
          msg_field = m_field_list[5];
          is_reset = msg_field.int32_value;
          msg_field = m_field_list[6];
          is_show = msg_field.int32_value;
      }
    }
}
