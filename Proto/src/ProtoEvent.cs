/*
 * Keeps one int32 value and a list of int32 arguments in two slots of m_field_list. Serialize
 * fills the slots before serialize_stream. Deserialize resets, reads the stream and then takes
 * over the list that the stream left in slot 1.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoEvent : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int32 events;
  public List<System.Int32> args = new List<System.Int32>();
  public ProtoEvent() 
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
          events = 0;/*int32*/

          msg_field = m_field_list[1];
          // Tag 101 marks a repeated int32; the integers need no disposal, so clearing the list is
          // enough.
          msg_field.field_type = 101;/*repeated int32*/
  args.Clear();

          if(msg_field.object_value == null)
          {
                msg_field.object_value = args ;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoEvent", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = events;
          m_field_list[1].object_value = args;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // reset clears args and the slot's list before the stream is read into the slots.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          events = msg_field.int32_value;
          msg_field = m_field_list[1];
          // args is replaced by the slot's list rather than filled from it, and becomes null if
          // the slot holds no List<int>. Nulling the slot lets the next reset link it to the new
          // args.
          args = msg_field.object_value as System.Collections.Generic.List<System.Int32>;
          msg_field.object_value = null;

      }
    }
}
