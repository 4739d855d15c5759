/*
 * Keeps six int32 values in slots 0 to 5 of m_field_list. Serialize copies the fields into the
 * slots and calls serialize_stream. Deserialize resets, calls unserialize_stream and copies the
 * slots back in the same order. Dispose passes the instance to ProtoFactory.recycle_instance under
 * its class name.
 */
using System;

namespace Proto
{
  public class ProtoSoulClothePart : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    /// <summary>
    /// Slot order is id, level, part, color, order, bind, at indexes 0 to 5 in every method.
    /// </summary>
    public System.Int32 id;
    public System.Int32 level;
    public System.Int32 part;
    public System.Int32 color;
    public System.Int32 order;
    public System.Int32 bind;
  public ProtoSoulClothePart() 
      {
        // Six slots cover indexes 0 through 5, one per field.
        m_field_size = 6; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          // Tag 1 marks an int32 slot; the slot and the public field are zeroed together.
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
          part = 0;/*int32*/

          msg_field = m_field_list[3];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          color = 0;/*int32*/

          msg_field = m_field_list[4];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          order = 0;/*int32*/

          msg_field = m_field_list[5];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          bind = 0;/*int32*/
      }
  public void Dispose() 
  {
  // The key string matches the class name, just as in the other message types.
  ProtoFactory.Instance().recycle_instance("ProtoSoulClothePart", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = id;
          m_field_list[1].int32_value = level;
          m_field_list[2].int32_value = part;
          m_field_list[3].int32_value = color;
          m_field_list[4].int32_value = order;
          m_field_list[5].int32_value = bind;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset zeroes slots and fields before the stream is read, so values from earlier use do
          // not carry over.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          id = msg_field.int32_value;
          msg_field = m_field_list[1];
          level = msg_field.int32_value;
          msg_field = m_field_list[2];
          part = msg_field.int32_value;
          msg_field = m_field_list[3];
          color = msg_field.int32_value;
          msg_field = m_field_list[4];
          order = msg_field.int32_value;
          msg_field = m_field_list[5];
          bind = msg_field.int32_value;
      }
    }
}
