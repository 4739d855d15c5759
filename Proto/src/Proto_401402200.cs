/*
 * Pooled messages made only of scalar fields. Int32 values use type code 1 with int32_value, Int64
 * values use code 2 with int64_value, and the one UInt64 value uses code 4 with uint64_value. Each
 * constructor sets the slot count, allocates the slots and resets them. Serialize copies fields
 * into slots by index before serialize_stream, and Deserialize resets, calls unserialize_stream
 * and copies the slots back by the same index. Only System is imported, since no class here holds
 * a list or nested object.
 */
using System;

namespace Proto
{
			/// <summary>
			/// Two Int32 slots: type at 0 and index at 1.
			/// </summary>
			public class Proto10402201 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;
		public Int32 index;

		public Proto10402201()
        {
            // init_fields runs after the count is set and before reset, which indexes slots 0 and
            // 1. Adding a field means raising this count and giving the new field one index, used
            // alike in reset, Serialize and Deserialize.
            m_field_size = 2;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;


			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			index  = 0;
		}
		
        public void Dispose()
        {
            // Returns this instance to ProtoFactory under a key that must equal the class name;
            // its fields keep their values until reset runs again.
            ProtoFactory.Instance().recycle_instance("Proto10402201", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are copied just before serialize_stream, so it sees the current fields
            // rather than the zeros reset left in the slots.
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			// reset comes first, so an instance reused from the pool starts with zeroed slots and
			// fields before unserialize_stream fills them.
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			index = field.int32_value;
		}
    }
    
		/// <summary>
		/// One Int64 slot holding target_player.
		/// </summary>
		public class Proto10402202 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int64 target_player;

		public Proto10402202()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			target_player  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10402202", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // target_player reaches the stream only through slot 0, so this copy must come before
            // serialize_stream.
            m_field_list[0].int64_value = target_player;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			target_player = field.int64_value;
		}
    }
    
		/// <summary>
		/// type is Int32 in slot 0, and role_id is Int64 in slot 1.
		/// </summary>
		public class Proto10402203 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;
		public Int64 role_id;

		public Proto10402203()
        {
            m_field_size = 2;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;


			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			role_id  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10402203", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int64_value = role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			role_id = field.int64_value;
		}
    }
    
		/// <summary>
		/// Same slot layout as Proto10402203, but recycled under its own class name.
		/// </summary>
		public class Proto10402204 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;
		public Int64 role_id;

		public Proto10402204()
        {
            m_field_size = 2;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;


			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			role_id  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10402204", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int64_value = role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			role_id = field.int64_value;
		}
    }
    
		/// <summary>
		/// Four slots. role_id is UInt64 here, unlike the Int64 role_id of the two classes above.
		/// </summary>
		public class Proto10402205 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;
		public Int32 reply;
		public UInt64 role_id;
		public Int32 is_all_refuse;

		public Proto10402205()
        {
            m_field_size = 4;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;


			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			reply  = 0;


			field = m_field_list[2];
			// Code 4 pairs with uint64_value; writing role_id into int64_value instead would leave
			// this slot at the 0 set here.
			field.field_type = 4;
			field.uint64_value = 0;
			role_id  = 0;


			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_all_refuse  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10402205", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = reply;
            // role_id goes to uint64_value, matching the code 4 slot that reset prepared.
            m_field_list[2].uint64_value = role_id;
            m_field_list[3].int32_value = is_all_refuse;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            // The four slots are copied back in index order after the read; reply and
            // is_all_refuse are the Int32 slots 1 and 3.
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			reply = field.int32_value;

			field = m_field_list[2];
			role_id = field.uint64_value;

			field = m_field_list[3];
			is_all_refuse = field.int32_value;
		}
    }
    
		/// <summary>
		/// Two Int32 slots, the same layout as Proto10402201.
		/// </summary>
		public class Proto50402201 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;
		public Int32 index;

		public Proto50402201()
        {
            m_field_size = 2;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;


			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			index  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50402201", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			index = field.int32_value;
		}
    }
    
		/// <summary>
		/// One Int32 slot holding type. Proto50402204 below has the same layout with a different
		/// pool key.
		/// </summary>
		public class Proto50402203 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;

		public Proto50402203()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50402203", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			// As in the other classes, reset before reading clears any value left from a pooled
			// use.
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;
		}
    }
    
		public class Proto50402204 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;

		public Proto50402204()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50402204", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // type is copied into slot 0 only here; serialize_stream is not given the field
            // itself.
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			// type is zeroed first, so a reused instance does not carry an old type into this
			// read.
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;
		}
    }
    
}
