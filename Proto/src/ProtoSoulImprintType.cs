/*
 * Keeps one int32 value and a list of nested ProtoSoulImprintPart messages in two slots of
 * m_field_list. Serialize fills the slots and calls serialize_stream. Deserialize resets, reads
 * the stream and moves the elements from slot 1 into part_info. reset disposes the old elements
 * and rebinds the list slot.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoSoulImprintType : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int32 type;
  /// <summary>
  /// type uses slot 0 and part_info slot 1.
  /// </summary>
  public  List<ProtoSoulImprintPart> part_info = new List<ProtoSoulImprintPart>();
  public ProtoSoulImprintType() 
      {
        m_field_size = 2; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          type = 0;/*int32*/

          msg_field = m_field_list[1];
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoSoulImprintPart";
          // Each element is disposed before the clear, so it goes through its own Dispose.
          if(part_info != null && part_info.Count > 0 )
  {
          for (int i = 0; i < part_info.Count; i++)
           {
            part_info[i].Dispose();
          }
          part_info.Clear();           
  }  

    // A slot nulled by Deserialize is linked back to part_info; otherwise the list it holds is
    // only emptied.
    if(msg_field.object_value == null )
          {
              msg_field.object_value = part_info;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoSoulImprintType", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = type;
          m_field_list[1].object_value = part_info;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset empties part_info, so only the elements read now remain after the copy.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
		  System.Collections.IList msg_list = null;
          msg_field = m_field_list[0];
          type = msg_field.int32_value;
          msg_field = m_field_list[1];
          // Takes slot 1's list, nulls the slot and copies each element with an as cast, so an
          // element of another type is stored as null; the source list is then emptied.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            part_info.Add(msg_list[i] as ProtoSoulImprintPart);
          }
          msg_list.Clear();  
        }
      }
    }
}
