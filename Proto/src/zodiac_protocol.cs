/*
 * Pooled message classes covering scalar, string, double, nested-message and list fields, each
 * mirroring its public fields into an indexed list of ProtoField nodes. A constructor sets the
 * node count, calls init_fields, then calls reset, which sets every node's type and empty value
 * and recycles pooled children. Serialize copies the fields into the nodes before serialize_stream
 * runs. Deserialize resets, calls unserialize_stream, then takes ownership of what the nodes hold.
 * ProtoZodiac holds a list of ProtoZodiacLattice, each of which holds one ProtoItem, so objects
 * nest two levels deep.
 */
#pragma warning disable 1591
#pragma warning disable 1587

#region Designer generated code
using pb = global::Proto;

namespace Proto {

/// <summary>
/// Six uint32 nodes in declaration order with no nested objects, so reset only zeroes and
/// Deserialize only copies.
/// </summary>
public class ProtoHoardInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 等级宝藏等级
    /// TYPE_UINT32
    /// </summary>
    public int hoard_num;
    /// <summary>
    /// 是否己激活
    /// TYPE_UINT32
    /// </summary>
    public int activate;
    /// <summary>
    /// 前免费次数
    /// TYPE_UINT32
    /// </summary>
    public int free_draw;
    /// <summary>
    /// 铜钱抽取次数
    /// TYPE_UINT32
    /// </summary>
    public int copper_draw_times;
    /// <summary>
    /// 元宝单抽次数
    /// TYPE_UINT32
    /// </summary>
    public int gold_one_draw_times;
    /// <summary>
    /// 元宝十抽次数
    /// TYPE_UINT32
    /// </summary>
    public int gold_ten_draw_times;

    /// <summary>
    /// reset touches nodes 0 through 5, so m_field_list must hold at least 6 entries once
    /// init_fields returns.
    /// </summary>
    public ProtoHoardInfo() {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        hoard_num = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        activate = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        free_draw = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        copper_draw_times = 0;
        field_node = m_field_list[4];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        gold_one_draw_times = 0;
        field_node = m_field_list[5];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        gold_ten_draw_times = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoHoardInfo", this);
    }

    /// <summary>
    /// Each field is copied into its node by index before serialize_stream writes the nodes. The
    /// index used here must match the one in reset and Deserialize.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.hoard_num;
        m_field_list[1].int32_value = this.activate;
        m_field_list[2].int32_value = this.free_draw;
        m_field_list[3].int32_value = this.copper_draw_times;
        m_field_list[4].int32_value = this.gold_one_draw_times;
        m_field_list[5].int32_value = this.gold_ten_draw_times;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// Clearing with reset before the read keeps values from the object's previous pooled use out
    /// of any fields the stream does not fill.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.hoard_num = field_node.int32_value;
        field_node = m_field_list[1];
        this.activate = field_node.int32_value;
        field_node = m_field_list[2];
        this.free_draw = field_node.int32_value;
        field_node = m_field_list[3];
        this.copper_draw_times = field_node.int32_value;
        field_node = m_field_list[4];
        this.gold_one_draw_times = field_node.int32_value;
        field_node = m_field_list[5];
        this.gold_ten_draw_times = field_node.int32_value;
    }
}

/// <summary>
/// A list node at index 0 holds the ProtoZodiacLattice children, followed by four uint32 nodes.
/// Each lattice in turn owns a ProtoItem.
/// </summary>
public class ProtoZodiac : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 星宿格子信息
    /// repeated TYPE_MESSAGE
    /// </summary>
    public System.Collections.Generic.List<ProtoZodiacLattice> lattices = new System.Collections.Generic.List<ProtoZodiacLattice>();
    /// <summary>
    /// 星宿索引
    /// TYPE_UINT32
    /// </summary>
    public int index;
    /// <summary>
    /// 星宿战力
    /// TYPE_UINT32
    /// </summary>
    public int power;
    /// <summary>
    /// 星宿技能等级
    /// TYPE_UINT32
    /// </summary>
    public int skill_level;
    /// <summary>
    /// 星宿技能buff效果状态
    /// TYPE_UINT32
    /// </summary>
    public int skill_state;

    public ProtoZodiac() {
        m_field_size = 5;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        // 108 marks this as a list-of-messages node. field_type_name names ProtoZodiacLattice as
        // the element class, in place of the ProtoItem name used by the other lists.
        field_node.field_type = 108;
        field_node.field_type_name = "ProtoZodiacLattice";
        // Each lattice is returned to the pool before the list is emptied. Dispose only recycles
        // the lattice, so its own equipment item stays attached to it.
        if (lattices != null && lattices.Count > 0) {
            for(int i=0;i<lattices.Count;i++) {
                lattices[i].Dispose();
            }
            lattices.Clear();
        }
        // The first reset attaches lattices to node 0. After a Deserialize has nulled the node,
        // lattices is attached again; otherwise the node's current list is cleared.
        if (field_node.object_value == null) {
            field_node.object_value = lattices;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        index = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        power = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        skill_level = 0;
        field_node = m_field_list[4];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        skill_state = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoZodiac", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        // Node 0 is re-pointed to lattices because Deserialize leaves it null.
        m_field_list[0].object_value = this.lattices;
        m_field_list[1].int32_value = this.index;
        m_field_list[2].int32_value = this.power;
        m_field_list[3].int32_value = this.skill_level;
        m_field_list[4].int32_value = this.skill_state;
    
        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        System.Collections.IList repeatedList = null;
        field_node = m_field_list[0];
         // Lattices decoded by unserialize_stream are moved into lattices, which reset emptied. An
         // element that is not a ProtoZodiacLattice is added as null by the as cast.
         repeatedList = field_node.object_value as System.Collections.IList;
         field_node.object_value = null;
         if (repeatedList != null) {
             for (int i = 0; i < repeatedList.Count; i++) {
                 lattices.Add(repeatedList[i] as ProtoZodiacLattice);
             }
             // The source list is emptied and dropped from the node, so each lattice is referenced
             // only through lattices.
             repeatedList.Clear();
         }
        field_node = m_field_list[1];
        this.index = field_node.int32_value;
        field_node = m_field_list[2];
        this.power = field_node.int32_value;
        field_node = m_field_list[3];
        this.skill_level = field_node.int32_value;
        field_node = m_field_list[4];
        this.skill_state = field_node.int32_value;
    }
}

/// <summary>
/// Node 0 holds one nested ProtoItem by reference, and nodes 1 to 3 hold uint32 values.
/// </summary>
public class ProtoZodiacLattice : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 装备
    /// TYPE_MESSAGE
    /// </summary>
    public pb::ProtoItem equipment = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
    /// <summary>
    /// 装备等级
    /// TYPE_UINT32
    /// </summary>
    public int equip_level;
    /// <summary>
    /// 格子等级
    /// TYPE_UINT32
    /// </summary>
    public int lattice_level;
    /// <summary>
    /// 格子升级进度
    /// TYPE_UINT32
    /// </summary>
    public int lattice_progress;

    /// <summary>
    /// Because the equipment initializer runs before this body, the first reset resets that
    /// ProtoItem instead of creating another.
    /// </summary>
    public ProtoZodiacLattice() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_MESSAGE;
        field_node.field_type_name = "ProtoItem";
                    // Reuses the nested item when present. A fresh one comes from the factory only
                    // if an earlier read left equipment null.
                    if (equipment != null) { 
                        equipment.reset();
                    } else {
                        equipment = ProtoFactory.Instance().create_instance("ProtoItem") as pb::ProtoItem;
                    }
        field_node.object_value = equipment;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        equip_level = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        lattice_level = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        lattice_progress = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoZodiacLattice", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        // Node 0 must be pointed at equipment again, since Deserialize sets it to null after
        // taking the item.
        m_field_list[0].object_value = this.equipment;
        m_field_list[1].int32_value = this.equip_level;
        m_field_list[2].int32_value = this.lattice_level;
        m_field_list[3].int32_value = this.lattice_progress;
    
        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
    		// The previous item goes back to the pool before equipment takes node 0's object. A
    		// node holding no ProtoItem leaves equipment null until the next reset.
    		if (this.equipment != null) {
    			this.equipment.Dispose();
    		}
    		this.equipment = field_node.object_value as ProtoItem;
    		field_node.object_value = null;
        field_node = m_field_list[1];
        this.equip_level = field_node.int32_value;
        field_node = m_field_list[2];
        this.lattice_level = field_node.int32_value;
        field_node = m_field_list[3];
        this.lattice_progress = field_node.int32_value;
    }
}

/// <summary>
/// Mixes four kinds of node: uint32, a ProtoItem list at node 1, a string at node 4 and a list of
/// long values at node 5. The two lists are read back in different ways.
/// </summary>
public class ProtoCreatLeagueReward : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 索引
    /// TYPE_UINT32
    /// </summary>
    public int index;
    /// <summary>
    /// 奖励道具
    /// repeated TYPE_MESSAGE
    /// </summary>
    public System.Collections.Generic.List<pb::ProtoItem> reward_item = new System.Collections.Generic.List<pb::ProtoItem>();
    /// <summary>
    /// 领取限制次数
    /// TYPE_UINT32
    /// </summary>
    public int draw_num;
    /// <summary>
    /// 领取条件类型
    /// TYPE_UINT32
    /// </summary>
    public int draw_cond;
    /// <summary>
    /// 描述
    /// TYPE_STRING
    /// </summary>
    public string content = "";
    /// <summary>
    /// 特效条目（客户端显示截取列表中前两组）
    /// repeated TYPE_UINT64
    /// </summary>
    public System.Collections.Generic.List<long> spec_effect_item = new System.Collections.Generic.List<long>();

    public ProtoCreatLeagueReward() {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        index = 0;
        field_node = m_field_list[1];
        field_node.field_type = 108;
        field_node.field_type_name = "ProtoItem";
        if (reward_item != null && reward_item.Count > 0) {
            for(int i=0;i<reward_item.Count;i++) {
                reward_item[i].Dispose();
            }
            reward_item.Clear();
        }
        if (field_node.object_value == null) {
            field_node.object_value = reward_item;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        draw_num = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        draw_cond = 0;
        field_node = m_field_list[4];
        field_node.field_type = pb::ProtoField.TYPE_STRING;
        // The string node and content both start as an empty string, not null.
        field_node.string_value = "";
        content = "";
        field_node = m_field_list[5];
        // 102 is the type code given here and in ProtoChatTimes to a list of long values. No
        // field_type_name is set because the elements are not messages.
        field_node.field_type = 102;
        // Plain long values own nothing, so the list is only cleared, without the per-element
        // Dispose used for message lists.
        spec_effect_item.Clear();
        if (field_node.object_value == null) {
            field_node.object_value = spec_effect_item;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoCreatLeagueReward", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.index;
        m_field_list[1].object_value = this.reward_item;
        m_field_list[2].int32_value = this.draw_num;
        m_field_list[3].int32_value = this.draw_cond;
        // content is handed to the string node as is; serialize_stream writes whatever it holds at
        // this point.
        m_field_list[4].string_value = this.content;
        m_field_list[5].object_value = this.spec_effect_item;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// reset runs first, so both lists and content are back to empty before unserialize_stream
    /// fills the nodes and the values are copied out.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        System.Collections.IList repeatedList = null;
        field_node = m_field_list[0];
        this.index = field_node.int32_value;
        field_node = m_field_list[1];
         // Reward items are moved one by one into reward_item and the node's list is emptied, as
         // for the other message lists.
         repeatedList = field_node.object_value as System.Collections.IList;
         field_node.object_value = null;
         if (repeatedList != null) {
             for (int i = 0; i < repeatedList.Count; i++) {
                 reward_item.Add(repeatedList[i] as ProtoItem);
             }
             repeatedList.Clear();
         }
        field_node = m_field_list[2];
        this.draw_num = field_node.int32_value;
        field_node = m_field_list[3];
        this.draw_cond = field_node.int32_value;
        field_node = m_field_list[4];
        this.content = field_node.string_value;
        field_node = m_field_list[5];
    		// Unlike the message list above, the member list is replaced by the list object the
    		// node holds rather than filled from it. A node holding anything other than a
    		// List<long> leaves spec_effect_item null.
    		this.spec_effect_item = field_node.object_value as System.Collections.Generic.List<long>;
    		// Clearing the node leaves the list with spec_effect_item alone; the next reset clears
    		// that list and attaches it to the node again.
    		field_node.object_value = null;
    }
}

/// <summary>
/// Uint32 and uint64 nodes plus a list of long values at node 5. The 64-bit fields go through
/// int64_value, while the 32-bit ones use int32_value.
/// </summary>
public class ProtoChatTimes : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 索引
    /// TYPE_UINT32
    /// </summary>
    public int index;
    /// <summary>
    /// 限制index
    /// TYPE_UINT32
    /// </summary>
    public int conf_index;
    /// <summary>
    /// 领取时间戳
    /// TYPE_UINT64
    /// </summary>
    public long check_tick;
    /// <summary>
    /// 今日聊天次数
    /// TYPE_UINT32
    /// </summary>
    public int chat_times;
    /// <summary>
    /// 最后一次聊天时间
    /// TYPE_UINT64
    /// </summary>
    public long last_tick;
    /// <summary>
    /// 私聊玩家id
    /// repeated TYPE_UINT64
    /// </summary>
    public System.Collections.Generic.List<long> private_role = new System.Collections.Generic.List<long>();

    /// <summary>
    /// The private_role list initializer has run by the time reset calls Clear on it here.
    /// </summary>
    public ProtoChatTimes() {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        index = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        conf_index = 0;
        field_node = m_field_list[2];
        // Uint64 nodes keep their value in int64_value, and check_tick and last_tick are read and
        // written through that slot, as Serialize and Deserialize do.
        field_node.field_type = pb::ProtoField.TYPE_UINT64;
        field_node.int64_value = 0;
        check_tick = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        chat_times = 0;
        field_node = m_field_list[4];
        field_node.field_type = pb::ProtoField.TYPE_UINT64;
        field_node.int64_value = 0;
        last_tick = 0;
        field_node = m_field_list[5];
        field_node.field_type = 102;
        // private_role holds plain long values, so it is cleared without disposing anything.
        private_role.Clear();
        if (field_node.object_value == null) {
            field_node.object_value = private_role;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoChatTimes", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.index;
        m_field_list[1].int32_value = this.conf_index;
        m_field_list[2].int64_value = this.check_tick;
        m_field_list[3].int32_value = this.chat_times;
        m_field_list[4].int64_value = this.last_tick;
        // Node 5 is re-pointed to private_role because Deserialize nulls it after taking the list.
        m_field_list[5].object_value = this.private_role;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// The five scalar nodes are copied out first, and the list object at node 5 is taken over
    /// last.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.index = field_node.int32_value;
        field_node = m_field_list[1];
        this.conf_index = field_node.int32_value;
        field_node = m_field_list[2];
        this.check_tick = field_node.int64_value;
        field_node = m_field_list[3];
        this.chat_times = field_node.int32_value;
        field_node = m_field_list[4];
        this.last_tick = field_node.int64_value;
        field_node = m_field_list[5];
    		// private_role becomes the list object the node holds, not a copy of its items. The
    		// node is then cleared, so only the field keeps it.
    		this.private_role = field_node.object_value as System.Collections.Generic.List<long>;
    		field_node.object_value = null;
    }
}

/// <summary>
/// Two double nodes read and written through double_value; like the other flat messages, it owns no
/// nested objects.
/// </summary>
public class ProtoZodiacEquipAttr : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 加成给与宿主的基础塔防属性
    /// TYPE_DOUBLE
    /// </summary>
    public double base_attr;
    /// <summary>
    /// 加成给与宿主的卓越属性--开启全设备塔防器械卓越属性
    /// TYPE_DOUBLE
    /// </summary>
    public double great_attr;

    public ProtoZodiacEquipAttr() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        // Double nodes use TYPE_DOUBLE with double_value as their slot, where the uint32 nodes
        // elsewhere use int32_value.
        field_node.field_type = pb::ProtoField.TYPE_DOUBLE;
        field_node.double_value = 0;
        base_attr = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_DOUBLE;
        field_node.double_value = 0;
        great_attr = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoZodiacEquipAttr", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].double_value = this.base_attr;
        m_field_list[1].double_value = this.great_attr;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// With only doubles there is nothing to dispose; the reset before the read keeps stale values
    /// out of fields the stream leaves alone.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.base_attr = field_node.double_value;
        field_node = m_field_list[1];
        this.great_attr = field_node.double_value;
    }
}

/// <summary>
/// Three uint32 nodes plus a ProtoItem list at node 3, handled with the same dispose, attach and
/// move-on-read pattern as the other message lists.
/// </summary>
public class ProtoNDRechargeInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 索引
    /// TYPE_UINT32
    /// </summary>
    public int index;
    /// <summary>
    /// 条件值
    /// TYPE_UINT32
    /// </summary>
    public int cond;
    /// <summary>
    /// 领取状态
    /// TYPE_UINT32
    /// </summary>
    public int reward_state;
    /// <summary>
    /// 奖励列表
    /// repeated TYPE_MESSAGE
    /// </summary>
    public System.Collections.Generic.List<ProtoItem> item_list = new System.Collections.Generic.List<ProtoItem>();

    public ProtoNDRechargeInfo() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        index = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        cond = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        reward_state = 0;
        field_node = m_field_list[3];
        field_node.field_type = 108;
        field_node.field_type_name = "ProtoItem";
        // Each item goes back to the pool before Clear. With an empty list the block is skipped,
        // and the node handling below still runs.
        if (item_list != null && item_list.Count > 0) {
            for(int i=0;i<item_list.Count;i++) {
                item_list[i].Dispose();
            }
            item_list.Clear();
        }
        if (field_node.object_value == null) {
            field_node.object_value = item_list;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoNDRechargeInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.index;
        m_field_list[1].int32_value = this.cond;
        m_field_list[2].int32_value = this.reward_state;
        // item_list is attached to node 3 again, since Deserialize leaves that node null.
        m_field_list[3].object_value = this.item_list;
    
        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        System.Collections.IList repeatedList = null;
        field_node = m_field_list[0];
        this.index = field_node.int32_value;
        field_node = m_field_list[1];
        this.cond = field_node.int32_value;
        field_node = m_field_list[2];
        this.reward_state = field_node.int32_value;
        field_node = m_field_list[3];
         // The decoded items are appended to item_list, which reset emptied just before. The
         // source list is then cleared, so each item has a single holder.
         repeatedList = field_node.object_value as System.Collections.IList;
         field_node.object_value = null;
         if (repeatedList != null) {
             for (int i = 0; i < repeatedList.Count; i++) {
                 item_list.Add(repeatedList[i] as ProtoItem);
             }
             repeatedList.Clear();
         }
    }
}

} // end of Proto namespace
#endregion
