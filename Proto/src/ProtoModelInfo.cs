/*
 * Keeps three int32 values and one nested ProtoPairMap in four slots of m_field_list. The nested
 * object is created through ProtoFactory at construction, and reset creates it again if it is
 * null. Deserialize disposes the current nested object and takes the one the stream placed in slot
 * 2. Serialize copies all fields into the slots before serialize_stream.
 */
using System;

namespace Proto
{
  public class ProtoModelInfo : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int32 model_id;
    public System.Int32 is_activate;
    /// <summary>
    /// Because this is created at construction, reset normally finds it non-null and only resets it
    /// in place.
    /// </summary>
    public ProtoPairMap model_index = (ProtoPairMap)ProtoFactory.Instance().create_instance("ProtoPairMap");
    public System.Int32 is_put_int;
  public ProtoModelInfo() 
      {
        m_field_size = 4; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          model_id = 0;/*int32*/

          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          is_activate = 0;/*int32*/

          msg_field = m_field_list[2];
          // Tag 8 marks a single nested message; the slot points at model_index itself.
          msg_field.field_type = 8;/*message*/
  msg_field.field_type_name = "ProtoPairMap";
              if (model_index != null)
              {
                  model_index.reset();
              }
              else
              {
                  model_index = (ProtoPairMap)ProtoFactory.Instance().create_instance("ProtoPairMap");
              }
              msg_field.object_value = model_index;

          msg_field = m_field_list[3];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          is_put_int = 0;/*int32*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoModelInfo", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = model_id;
          m_field_list[1].int32_value = is_activate;
          m_field_list[2].object_value = model_index;
          m_field_list[3].int32_value = is_put_int;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          model_id = msg_field.int32_value;
          msg_field = m_field_list[1];
          is_activate = msg_field.int32_value;
          msg_field = m_field_list[2];
              // The current model_index is disposed and replaced by the slot's object. It becomes
              // null if the slot holds no ProtoPairMap, and the next reset then creates a new one.
              if (model_index != null)
              {
                  model_index.Dispose();
              }
              model_index = msg_field.object_value as ProtoPairMap;
          // Clearing the slot leaves model_index as the only reference until reset or Serialize
          // links the slot again.
          msg_field.object_value = null;

          msg_field = m_field_list[3];
          is_put_int = msg_field.int32_value;
      }
    }
}
