/*
 * Keeps a list of nested ProtoMazeItem messages and two int32 values in three slots of
 * m_field_list. Serialize puts the list and integers into the slots and calls serialize_stream.
 * Deserialize resets, reads the stream and moves the items found in slot 0 into item_list. reset
 * disposes the old items and rebinds the list slot.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoMazeSlot : ProtoMessage, System.IDisposable, IObjectInPool  
  {
  /// <summary>
  /// The list uses slot 0, index slot 1 and type slot 2.
  /// </summary>
  public List<ProtoMazeItem> item_list = new List<ProtoMazeItem>();
    public System.Int32 index;
    public System.Int32 type;
  public ProtoMazeSlot() 
      {
        m_field_size = 3; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoMazeItem";
          // Each item is disposed before the clear, so it goes through its own Dispose rather than
          // just being dropped.
          if(item_list != null && item_list.Count > 0 )
  {
          for (int i = 0; i < item_list.Count; i++)
           {
            item_list[i].Dispose();
          }
          item_list.Clear();           
  }  

    // A slot nulled by Deserialize is linked back to item_list; otherwise the list it holds is
    // only emptied.
    if(msg_field.object_value == null )
          {
              msg_field.object_value = item_list;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          index = 0;/*int32*/

          msg_field = m_field_list[2];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          type = 0;/*int32*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoMazeSlot", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].object_value = item_list;
          m_field_list[1].int32_value = index;
          m_field_list[2].int32_value = type;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset empties item_list, so only the items read now end up in it.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
		  System.Collections.IList msg_list = null;
          msg_field = m_field_list[0];
          // Takes slot 0's list, nulls the slot and copies the elements with an as cast, so a
          // non-ProtoMazeItem element becomes null; the source list is emptied afterwards.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            item_list.Add(msg_list[i] as ProtoMazeItem);
          }
          msg_list.Clear();  
        }
          msg_field = m_field_list[1];
          index = msg_field.int32_value;
          msg_field = m_field_list[2];
          type = msg_field.int32_value;
      }
    }
}
