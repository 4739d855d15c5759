/*
 * Moves values between the public fields of pooled message classes and the numbered slots of their
 * ProtoMessage field list. Each constructor sets the slot count, allocates the slots with
 * init_fields and calls reset, which zeroes or empties each slot and its field. Serialize copies
 * fields into slots by index and then calls serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then copies the slots back. Dispose returns an instance to ProtoFactory
 * under its class name; list entries go back the same way from reset, and a replaced nested object
 * from Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
			/// <summary>
			/// Single Int64 message. Int64 fields in these classes pair type code 2 with
			/// int64_value, and changing one without the other splits the code from the slot that
			/// is actually filled.
			/// </summary>
			public class Proto11405503 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int64 remover_member_id;

		public Proto11405503()
        {
            // The size is set before init_fields, and reset runs last because it indexes
            // m_field_list; 1 covers index 0, the only index used below.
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
			remover_member_id  = 0;
		}
		
        public void Dispose()
        {
            // The key string must match the class name. This call clears nothing itself, so old
            // values stay until reset runs again.
            ProtoFactory.Instance().recycle_instance("Proto11405503", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // serialize_stream is not passed remover_member_id, so without this copy it would see
            // the slot value left by reset or an earlier call.
            m_field_list[0].int64_value = remover_member_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			// Zeroing first means nothing from an earlier use of this pooled instance remains in
			// the slot or the field before unserialize_stream fills the slot.
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			remover_member_id = field.int64_value;
		}
    }
    
		/// <summary>
		/// Same single Int64 layout as Proto11405503, with team_id in slot 0 and its own pool key.
		/// </summary>
		public class Proto11405504 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int64 team_id;

		public Proto11405504()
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
			team_id  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11405504", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = team_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			team_id = field.int64_value;
		}
    }
    
		public class Proto11405505 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int64 captian_id;

		public Proto11405505()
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
			captian_id  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11405505", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = captian_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			captian_id = field.int64_value;
		}
    }
    
		/// <summary>
		/// Single string slot, where type code 7 goes with string_value.
		/// </summary>
		public class Proto11405506 : ProtoMessage,IDisposable, IObjectInPool
		{
		public string name = "";

		public Proto11405506()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 7;
			// Both the slot and name reset to an empty string rather than null, matching the field
			// initializer.
			field.string_value = "";
			name  = "";
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11405506", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = name;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			name = field.string_value;
		}
    }
    
		/// <summary>
		/// Single Int32 slot, type code 1 with int32_value, holding ret.
		/// </summary>
		public class Proto51405506 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 ret;

		public Proto51405506()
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
			ret  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51405506", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ret;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			ret = field.int32_value;
		}
    }
    
		/// <summary>
		/// Holds one nested ProtoCombatTeamInfo in slot 0, two ProtoCombatRoleInfo lists in slots 1
		/// and 2, and the Int32 auto_apply in slot 3. The nested object and every list entry are
		/// pooled through ProtoFactory.
		/// </summary>
		public class Proto51405508 : ProtoMessage,IDisposable, IObjectInPool
		{
		/// <summary>
		/// Field initializers run before the constructor body, so the constructor's reset finds
		/// this object non-null and resets it in place rather than fetching another.
		/// </summary>
		public ProtoCombatTeamInfo combat_team_info = (ProtoCombatTeamInfo)(ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo"));
		public List<ProtoCombatRoleInfo> member_info = new List<ProtoCombatRoleInfo>();
		public List<ProtoCombatRoleInfo> apply_list = new List<ProtoCombatRoleInfo>();
		public Int32 auto_apply;

		public Proto51405508()
        {
            m_field_size = 4;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoCombatTeamInfo";
			// combat_team_info can be null after Deserialize reads a null or mismatched slot 0. In
			// that case a new pooled instance is fetched, so slot 0 gets an object again.
			if (combat_team_info != null)
			{
				combat_team_info.reset();
			}
			else
			{
				combat_team_info = (ProtoCombatTeamInfo)(ProtoFactory.Instance().create_instance("ProtoCombatTeamInfo"));
			}
			field.object_value = combat_team_info;


			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoCombatRoleInfo";
			// Each entry goes back to the pool before Clear, so entries must be non-null; Clear
			// alone would drop them without recycling them.
			if (member_info != null && member_info.Count > 0)
			{
				for (int i = 0;i < member_info.Count ; i++)
				{
					member_info[i].Dispose();
				}
				member_info.Clear();
			}
			// Deserialize leaves this slot null, so member_info is reattached here. If the slot
			// still holds a list, that list is only cleared and its entries are not disposed.
			if (field.object_value == null)
			{
				field.object_value = member_info;
			}
			else
			{
				((IList)field.object_value).Clear();
			}

			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoCombatRoleInfo";
			if (apply_list != null && apply_list.Count > 0)
			{
				for (int i = 0;i < apply_list.Count ; i++)
				{
					apply_list[i].Dispose();
				}
				apply_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = apply_list;
			}
			else
			{
				((IList)field.object_value).Clear();
			}

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			auto_apply  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51405508", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            // Reattaching the object slots covers the slots that Deserialize set to null, so they
            // hold the current objects and lists before serialize_stream runs.
            m_field_list[0].object_value = combat_team_info;
            m_field_list[1].object_value = member_info;
            m_field_list[2].object_value = apply_list;
            m_field_list[3].int32_value = auto_apply;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			// The object held until now is returned to the pool and replaced by the slot's object.
			// A null slot, or one that is not a ProtoCombatTeamInfo, leaves combat_team_info null
			// until the next reset fetches one.
			if (combat_team_info != null)
			{
				combat_team_info.Dispose();
			}
			combat_team_info  = field.object_value as ProtoCombatTeamInfo;
			field.object_value = null;


			field = m_field_list[1];
			// Entries move from the slot's list into member_info, which reset has already emptied;
			// an entry that is not a ProtoCombatRoleInfo is added as null by the as cast. For
			// example, a slot list [a, b] ends as member_info [a, b], with the slot list emptied
			// and the slot null, so the next reset disposes a and b once, through member_info.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i =0;i < list.Count ;i++)
				{
					member_info.Add( list[i] as ProtoCombatRoleInfo);
				}
				
				list.Clear();
			}

			field = m_field_list[2];
			list = field.object_value as IList;
			field.object_value = null;
			// Same move as for slot 1, filling apply_list.
			if (list != null)
			{
				for (int i =0;i < list.Count ;i++)
				{
					apply_list.Add( list[i] as ProtoCombatRoleInfo);
				}
				
				list.Clear();
			}

			field = m_field_list[3];
			auto_apply = field.int32_value;
		}
    }
    
		/// <summary>
		/// Three scalar slots: type and state are Int32 (code 1), and invited_id is Int64 (code 2).
		/// </summary>
		public class Proto11405510 : ProtoMessage,IDisposable, IObjectInPool
		{
		public Int32 type;
		public Int64 invited_id;
		public Int32 state;

		public Proto11405510()
        {
            m_field_size = 3;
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
			invited_id  = 0;


			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			state  = 0;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11405510", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int64_value = invited_id;
            m_field_list[2].int32_value = state;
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
			invited_id = field.int64_value;

			field = m_field_list[2];
			state = field.int32_value;
		}
    }
    
		/// <summary>
		/// Holds a list of ProtoCombatTeamInfo in slot 0 and a nested ProtoCombatRoleInfo in slot
		/// 1, the reverse of Proto51405508's object-then-list order.
		/// </summary>
		public class Proto51405511 : ProtoMessage,IDisposable, IObjectInPool
		{
		public List<ProtoCombatTeamInfo> combat_team_list = new List<ProtoCombatTeamInfo>();
		public ProtoCombatRoleInfo self_info = (ProtoCombatRoleInfo)(ProtoFactory.Instance().create_instance("ProtoCombatRoleInfo"));

		public Proto51405511()
        {
            m_field_size = 2;
            init_fields();
			reset();
        }
		
		public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoCombatTeamInfo";
			// Teams from the previous message are recycled before Clear, and combat_team_list is
			// then reattached if the slot was left null.
			if (combat_team_list != null && combat_team_list.Count > 0)
			{
				for (int i = 0;i < combat_team_list.Count ; i++)
				{
					combat_team_list[i].Dispose();
				}
				combat_team_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = combat_team_list;
			}
			else
			{
				((IList)field.object_value).Clear();
			}

			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoCombatRoleInfo";
			// self_info is reset in place when present, and fetched from the factory only if a
			// previous Deserialize left it null.
			if (self_info != null)
			{
				self_info.reset();
			}
			else
			{
				self_info = (ProtoCombatRoleInfo)(ProtoFactory.Instance().create_instance("ProtoCombatRoleInfo"));
			}
			field.object_value = self_info;
		}
		
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51405511", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = combat_team_list;
            m_field_list[1].object_value = self_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			// The slot's list is emptied after its teams are copied, so combat_team_list alone
			// keeps them for the next reset to recycle.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i =0;i < list.Count ;i++)
				{
					combat_team_list.Add( list[i] as ProtoCombatTeamInfo);
				}
				
				list.Clear();
			}

			field = m_field_list[1];
			// The previous self_info goes back to the pool before the deserialized object replaces
			// it; a null slot leaves self_info null until reset.
			if (self_info != null)
			{
				self_info.Dispose();
			}
			self_info  = field.object_value as ProtoCombatRoleInfo;
			field.object_value = null;
		}
    }
    
}
