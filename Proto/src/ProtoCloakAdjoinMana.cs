/*
 * Keeps two int32 values and one nested ProtoPairDouble in slots 0 to 2 of m_field_list. The
 * nested object comes from ProtoFactory when the field is initialised, and reset creates it again
 * if it is null. Serialize puts the fields into the slots before serialize_stream. Deserialize
 * resets the object, reads the stream and takes the nested object that the stream placed in slot
 * 2.
 */
using System;

namespace Proto
{
  public class ProtoCloakAdjoinMana : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int32 id;
    public System.Int32 state;
    /// <summary>
    /// Because this is created at construction, reset normally finds prop non-null and only resets
    /// it.
    /// </summary>
    public ProtoPairDouble prop = (ProtoPairDouble)ProtoFactory.Instance().create_instance("ProtoPairDouble");
  public ProtoCloakAdjoinMana() 
      {
        m_field_size = 3; // 初始化数据字段的个数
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
          state = 0;/*int32*/

          msg_field = m_field_list[2];
          // Tag 8 marks a single nested message, where tag 108 elsewhere marks a list of them.
          msg_field.field_type = 8;/*message*/
  msg_field.field_type_name = "ProtoPairDouble";
              if (prop != null)
              {
                  prop.reset();
              }
              else
              {
                  prop = (ProtoPairDouble)ProtoFactory.Instance().create_instance("ProtoPairDouble");
              }
              // The slot refers to the same object as prop, so reading the slot after a reset sees
              // the reset values.
              msg_field.object_value = prop;
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoCloakAdjoinMana", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = id;
          m_field_list[1].int32_value = state;
          m_field_list[2].object_value = prop;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          id = msg_field.int32_value;
          msg_field = m_field_list[1];
          state = msg_field.int32_value;
          msg_field = m_field_list[2];
              // The current nested object is disposed and replaced by the one in slot 2. prop
              // becomes null if the slot holds no ProtoPairDouble, and the next reset then creates
              // a fresh one through the factory.
              if (prop != null)
              {
                  prop.Dispose();
              }
              prop = msg_field.object_value as ProtoPairDouble;
          // Clearing the slot leaves prop as the only reference held by this message until reset
          // or Serialize links the slot again.
          msg_field.object_value = null;
      }
    }
}
