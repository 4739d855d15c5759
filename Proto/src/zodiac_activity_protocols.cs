/*
 * Pooled message classes that each keep their public fields in step with an indexed list of
 * ProtoField nodes, which ProtoMessage's serialize_stream and unserialize_stream use to move data.
 * A constructor sets m_field_size, calls init_fields, then reset, which gives every node its wire
 * type and a zero value. Serialize copies the public fields into the nodes and writes them.
 * Deserialize resets, reads into the nodes, then copies the values back, taking ownership of
 * nested ProtoItem objects and lists. Dispose returns an instance to ProtoFactory's pool instead
 * of discarding it.
 */
#pragma warning disable 1591
#pragma warning disable 1587

#region Designer generated code
using pb = global::Proto;

namespace Proto {

/// <summary>
/// Two uint32 values are kept in nodes 0 and 1. Each field keeps the same node index in reset,
/// Serialize and Deserialize, so the three must change together.
/// </summary>
public class ProtoFuncTrailerInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 功能id
    /// TYPE_UINT32
    /// </summary>
    public int func_id;
    /// <summary>
    /// 领取条件
    /// TYPE_UINT32
    /// </summary>
    public int reward_cond;

    /// <summary>
    /// m_field_size is assigned before init_fields is called. reset indexes m_field_list[0] and
    /// [1], so it runs only after init_fields.
    /// </summary>
    public ProtoFuncTrailerInfo() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    /// <summary>
    /// Returns the object to its empty state: each node gets its type and 0, and each public field
    /// is zeroed to match, so a pooled instance carries no old values.
    /// </summary>
    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        func_id = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        reward_cond = 0;
    }   

    /// <summary>
    /// Hands this instance to ProtoFactory.Instance().recycle_instance, keyed by its class name as
    /// a string. No reset is called here; state is cleared by reset in the constructor and at the
    /// start of Deserialize.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoFuncTrailerInfo", this);
    }

    /// <summary>
    /// The public fields are the source of what is written. They are copied into the nodes right
    /// before serialize_stream, so edits made after construction or after Deserialize are picked
    /// up.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.func_id;
        m_field_list[1].int32_value = this.reward_cond;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// reset runs first, so a node the stream does not fill keeps 0 instead of a value from an
    /// earlier use. unserialize_stream then fills the nodes, and the values are copied out into the
    /// fields.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.func_id = field_node.int32_value;
        field_node = m_field_list[1];
        this.reward_cond = field_node.int32_value;
    }
}

/// <summary>
/// Nine nodes: node 0 carries a nested ProtoItem by reference, and nodes 1 to 8 carry uint32 values
/// in the order the fields are declared.
/// </summary>
public class ProtoGroupPurchaseCommodity : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 商品
    /// TYPE_MESSAGE
    /// </summary>
    public pb::ProtoItem commodity = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
    /// <summary>
    /// 索引
    /// TYPE_UINT32
    /// </summary>
    public int index;
    /// <summary>
    /// 原价
    /// TYPE_UINT32
    /// </summary>
    public int original_price;
    /// <summary>
    /// 现价
    /// TYPE_UINT32
    /// </summary>
    public int current_price;
    /// <summary>
    /// 货币类型
    /// TYPE_UINT32
    /// </summary>
    public int money_type;
    /// <summary>
    /// 购买次数
    /// TYPE_UINT32
    /// </summary>
    public int buy_times_limit;
    /// <summary>
    /// 剩余数量
    /// TYPE_UINT32
    /// </summary>
    public int current_number;
    /// <summary>
    /// 购买限制类型
    /// TYPE_UINT32
    /// </summary>
    public int buy_limit_type;
    /// <summary>
    /// 购买状态
    /// TYPE_UINT32
    /// </summary>
    public int buy_state;

    /// <summary>
    /// The commodity field initializer has already run when this body starts, so the first reset
    /// finds a ProtoItem and resets it rather than fetching a second one from the factory.
    /// </summary>
    public ProtoGroupPurchaseCommodity() {
        m_field_size = 9;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_MESSAGE;
        field_node.field_type_name = "ProtoItem";
                    // The existing nested item is reused by resetting it. A new one comes from the
                    // factory only when commodity is null, for instance after a Deserialize whose
                    // node 0 held no ProtoItem.
                    if (commodity != null) { 
                        commodity.reset();
                    } else {
                        commodity = ProtoFactory.Instance().create_instance("ProtoItem") as pb::ProtoItem;
                    }
        // Node 0 and commodity now refer to the same object, so edits made through the field are
        // what serialize_stream will see.
        field_node.object_value = commodity;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        index = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        original_price = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        current_price = 0;
        field_node = m_field_list[4];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        money_type = 0;
        field_node = m_field_list[5];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        buy_times_limit = 0;
        field_node = m_field_list[6];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        current_number = 0;
        field_node = m_field_list[7];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        buy_limit_type = 0;
        field_node = m_field_list[8];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        buy_state = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoGroupPurchaseCommodity", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        // Node 0 must be re-pointed here because Deserialize clears it. Without this, a serialize
        // after a read would find a null node instead of the item.
        m_field_list[0].object_value = this.commodity;
        m_field_list[1].int32_value = this.index;
        m_field_list[2].int32_value = this.original_price;
        m_field_list[3].int32_value = this.current_price;
        m_field_list[4].int32_value = this.money_type;
        m_field_list[5].int32_value = this.buy_times_limit;
        m_field_list[6].int32_value = this.current_number;
        m_field_list[7].int32_value = this.buy_limit_type;
        m_field_list[8].int32_value = this.buy_state;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// The nested item is handed over first and the eight scalar nodes are copied after it, all
    /// following reset and unserialize_stream.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
    		// The item held before the read goes back to the pool, and commodity then takes the
    		// object that unserialize_stream left in node 0.
    		if (this.commodity != null) {
    			this.commodity.Dispose();
    		}
    		// The as cast gives null when node 0 holds no ProtoItem. commodity then stays null
    		// until the next reset fetches a new one.
    		this.commodity = field_node.object_value as ProtoItem;
    		// Clearing the node leaves commodity as the only reference this message keeps to the
    		// item.
    		field_node.object_value = null;
        field_node = m_field_list[1];
        this.index = field_node.int32_value;
        field_node = m_field_list[2];
        this.original_price = field_node.int32_value;
        field_node = m_field_list[3];
        this.current_price = field_node.int32_value;
        field_node = m_field_list[4];
        this.money_type = field_node.int32_value;
        field_node = m_field_list[5];
        this.buy_times_limit = field_node.int32_value;
        field_node = m_field_list[6];
        this.current_number = field_node.int32_value;
        field_node = m_field_list[7];
        this.buy_limit_type = field_node.int32_value;
        field_node = m_field_list[8];
        this.buy_state = field_node.int32_value;
    }
}

/// <summary>
/// Four uint32 nodes are followed by node 4, a list node carrying the reward items. The list owns
/// its ProtoItem elements and returns them to the pool on reset.
/// </summary>
public class ProtoGroupPurchaseReward : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 索引
    /// TYPE_UINT32
    /// </summary>
    public int index;
    /// <summary>
    /// 进度
    /// TYPE_UINT32
    /// </summary>
    public int progress;
    /// <summary>
    /// vip等级
    /// TYPE_UINT32
    /// </summary>
    public int vip_limit;
    /// <summary>
    /// 状态
    /// TYPE_UINT32
    /// </summary>
    public int state;
    /// <summary>
    /// 道具
    /// repeated TYPE_MESSAGE
    /// </summary>
    public System.Collections.Generic.List<pb::ProtoItem> reward = new System.Collections.Generic.List<pb::ProtoItem>();

    public ProtoGroupPurchaseReward() {
        m_field_size = 5;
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
        progress = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        vip_limit = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        state = 0;
        field_node = m_field_list[4];
        // 108 is the type code these classes give every list-of-messages node, with
        // field_type_name naming the element class.
        field_node.field_type = 108;
        field_node.field_type_name = "ProtoItem";
        // Every pooled item is disposed before the list is emptied. With two rewards, both are
        // recycled and Count drops to 0.
        if (reward != null && reward.Count > 0) {
            for(int i=0;i<reward.Count;i++) {
                reward[i].Dispose();
            }
            reward.Clear();
        }
        // The first reset attaches reward to the node. If Deserialize has since set the node to
        // null, reward is attached again; otherwise the list the node holds is emptied.
        if (field_node.object_value == null) {
            field_node.object_value = reward;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoGroupPurchaseReward", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.index;
        m_field_list[1].int32_value = this.progress;
        m_field_list[2].int32_value = this.vip_limit;
        m_field_list[3].int32_value = this.state;
        // Re-attaches reward because Deserialize leaves node 4 null.
        m_field_list[4].object_value = this.reward;
    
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
        this.progress = field_node.int32_value;
        field_node = m_field_list[2];
        this.vip_limit = field_node.int32_value;
        field_node = m_field_list[3];
        this.state = field_node.int32_value;
        field_node = m_field_list[4];
         // Items gathered by unserialize_stream are moved into reward, which reset left empty;
         // three decoded items give a reward.Count of 3.
         repeatedList = field_node.object_value as System.Collections.IList;
         field_node.object_value = null;
         if (repeatedList != null) {
             for (int i = 0; i < repeatedList.Count; i++) {
                 reward.Add(repeatedList[i] as ProtoItem);
             }
             // The source list is emptied after the copy, so each item is held by reward alone.
             repeatedList.Clear();
         }
    }
}

/// <summary>
/// Two uint32 nodes, commodity_id at index 0 and number at index 1, handled the same way as the
/// other flat messages here.
/// </summary>
public class ProtoGPCommodity : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 商品id
    /// TYPE_UINT32
    /// </summary>
    public int commodity_id;
    /// <summary>
    /// 秒杀条目数量
    /// TYPE_UINT32
    /// </summary>
    public int number;

    public ProtoGPCommodity() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        commodity_id = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        number = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoGPCommodity", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.commodity_id;
        m_field_list[1].int32_value = this.number;
    
        serialize_stream(stream);
    }
    
    /// <summary>
    /// This is the same reset, read and copy sequence as every Deserialize here. With no nested
    /// objects, there is nothing to hand over or dispose.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.commodity_id = field_node.int32_value;
        field_node = m_field_list[1];
        this.number = field_node.int32_value;
    }
}

/// <summary>
/// Two uint32 nodes in declaration order: func_sort at 0 and func_id at 1.
/// </summary>
public class ProtoOpenFunc : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 功能排序
    /// TYPE_UINT32
    /// </summary>
    public int func_sort;
    /// <summary>
    /// 功能id
    /// TYPE_UINT32
    /// </summary>
    public int func_id;

    public ProtoOpenFunc() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        func_sort = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        func_id = 0;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoOpenFunc", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.func_sort;
        m_field_list[1].int32_value = this.func_id;
    
        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.func_sort = field_node.int32_value;
        field_node = m_field_list[1];
        this.func_id = field_node.int32_value;
    }
}

/// <summary>
/// A uint32 node plus a list node of ProtoItem. The list follows the same dispose-and-clear, attach
/// and move-on-read handling as ProtoGroupPurchaseReward.
/// </summary>
public class ProtoOnlineGift : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 领取状态
    /// TYPE_UINT32
    /// </summary>
    public int state;
    /// <summary>
    /// 奖品
    /// repeated TYPE_MESSAGE
    /// </summary>
    public System.Collections.Generic.List<pb::ProtoItem> reward_items = new System.Collections.Generic.List<pb::ProtoItem>();

    public ProtoOnlineGift() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        state = 0;
        field_node = m_field_list[1];
        field_node.field_type = 108;
        field_node.field_type_name = "ProtoItem";
        // Disposing each item before Clear returns the pooled ProtoItem objects; clearing alone
        // would only drop the references.
        if (reward_items != null && reward_items.Count > 0) {
            for(int i=0;i<reward_items.Count;i++) {
                reward_items[i].Dispose();
            }
            reward_items.Clear();
        }
        if (field_node.object_value == null) {
            field_node.object_value = reward_items;
        } else {
            (field_node.object_value as System.Collections.IList).Clear();
        }
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoOnlineGift", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.state;
        m_field_list[1].object_value = this.reward_items;
    
        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        System.Collections.IList repeatedList = null;
        field_node = m_field_list[0];
        this.state = field_node.int32_value;
        field_node = m_field_list[1];
         // The decoded items are moved into reward_items and the node's list reference is set to
         // null, so the next reset or Serialize reattaches reward_items.
         repeatedList = field_node.object_value as System.Collections.IList;
         field_node.object_value = null;
         if (repeatedList != null) {
             for (int i = 0; i < repeatedList.Count; i++) {
                 reward_items.Add(repeatedList[i] as ProtoItem);
             }
             repeatedList.Clear();
         }
    }
}

/// <summary>
/// Five uint32 nodes plus, at node 5, one nested ProtoItem handled like the commodity of
/// ProtoGroupPurchaseCommodity.
/// </summary>
public class ProtoLivelyRecharge : ProtoMessage, System.IDisposable, IObjectInPool {
    /// <summary>
    /// 领取情况
    /// TYPE_UINT32
    /// </summary>
    public int state;
    /// <summary>
    /// 碎片id
    /// TYPE_UINT32
    /// </summary>
    public int fragment_id;
    /// <summary>
    /// 碎片价格
    /// TYPE_UINT32
    /// </summary>
    public int fragment_cost;
    /// <summary>
    /// 进度值
    /// TYPE_UINT32
    /// </summary>
    public int progress_value;
    /// <summary>
    /// 进度总值
    /// TYPE_UINT32
    /// </summary>
    public int progress_total;
    /// <summary>
    /// 奖励
    /// TYPE_MESSAGE
    /// </summary>
    public pb::ProtoItem reward_items = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;

    public ProtoLivelyRecharge() {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field_node = null;
        field_node = m_field_list[0];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        state = 0;
        field_node = m_field_list[1];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        fragment_id = 0;
        field_node = m_field_list[2];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        fragment_cost = 0;
        field_node = m_field_list[3];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        progress_value = 0;
        field_node = m_field_list[4];
        field_node.field_type = pb::ProtoField.TYPE_UINT32;
        field_node.int32_value = 0;
        progress_total = 0;
        field_node = m_field_list[5];
        field_node.field_type = pb::ProtoField.TYPE_MESSAGE;
        field_node.field_type_name = "ProtoItem";
                    // Reuses the nested item by resetting it, and falls back to a factory instance
                    // when an earlier read left reward_items null.
                    if (reward_items != null) { 
                        reward_items.reset();
                    } else {
                        reward_items = ProtoFactory.Instance().create_instance("ProtoItem") as pb::ProtoItem;
                    }
        field_node.object_value = reward_items;
    }   

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoLivelyRecharge", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.state;
        m_field_list[1].int32_value = this.fragment_id;
        m_field_list[2].int32_value = this.fragment_cost;
        m_field_list[3].int32_value = this.progress_value;
        m_field_list[4].int32_value = this.progress_total;
        // Node 5 is re-pointed because Deserialize clears it after taking its object.
        m_field_list[5].object_value = this.reward_items;
    
        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field_node = null;
        field_node = m_field_list[0];
        this.state = field_node.int32_value;
        field_node = m_field_list[1];
        this.fragment_id = field_node.int32_value;
        field_node = m_field_list[2];
        this.fragment_cost = field_node.int32_value;
        field_node = m_field_list[3];
        this.progress_value = field_node.int32_value;
        field_node = m_field_list[4];
        this.progress_total = field_node.int32_value;
        field_node = m_field_list[5];
    		// The previous reward item is returned to the pool. reward_items then takes node 5's
    		// object, which is null if that node held no ProtoItem, and the node is cleared.
    		if (this.reward_items != null) {
    			this.reward_items.Dispose();
    		}
    		this.reward_items = field_node.object_value as ProtoItem;
    		field_node.object_value = null;
    }
}

} // end of Proto namespace
#endregion
