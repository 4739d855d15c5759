/*
 * Carries two nested ProtoItem objects, before_item and after_item, in two object slots of a
 * pooled message. Both are allocated from the factory when the instance is built and reset in
 * place by reset. Deserialize returns each one to the pool and adopts the object that the reader
 * left in the matching slot.
 */
using System;

namespace Proto
{
    public class Proto51404608 : ProtoMessage, IDisposable, IObjectInPool // 返回：获取生肖属性: info_type 1 展示结果 2 穿脱结果
    {
        /// <summary>
        /// Allocated from the factory at construction; Deserialize later disposes it and replaces
        /// it with the decoded item.
        /// </summary>
        public ProtoItem before_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public ProtoItem after_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;

        public Proto51404608() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_OBJECT;
            field.field_type_name = "ProtoItem";
            // Reuses the existing item by resetting it, or fetches a fresh one if the field is
            // null, then points slot 0 at it.
            if (before_item != null)
            {
                before_item.reset();
            }
            else
            {
                before_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            field.object_value = before_item;
            field = m_field_list[1];
            field.field_type = PF_OBJECT;
            field.field_type_name = "ProtoItem";
            // Slot 1 follows the same rule for after_item.
            if (after_item != null)
            {
                after_item.reset();
            }
            else
            {
                after_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            field.object_value = after_item;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51404608", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = before_item;
            m_field_list[1].object_value = after_item;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The item held until now goes back to the pool before slot 0's decoded item replaces
            // it. The slot is then nulled so that only this field refers to the new item.
            if (before_item != null)
            {
                before_item.Dispose();
            }
            before_item = field.object_value as ProtoItem;
            field.object_value = null;
            field = m_field_list[1];
            // The same swap for after_item through slot 1. The as cast leaves the field null if
            // the slot holds something other than a ProtoItem.
            if (after_item != null)
            {
                after_item.Dispose();
            }
            after_item = field.object_value as ProtoItem;
            field.object_value = null;
        }
    }
}
