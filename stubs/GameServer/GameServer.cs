// Stand-in for the game server's cloak service, in the same process. It keeps one player's
// cloak level, worn shape, five sockets and bag, starting from state.json beside this file,
// reads each request with ProtoFactory.Deserialize, applies it, and answers in bytes from
// ProtoFactory.Serialize.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Proto;

public class GameServer
{
    private int maxLvl;
    private int roleLevel;
    private int lvl;
    private int shape;
    private int[] unlock;
    private int[] sockets;
    /// <summary>
    /// Bag slot index to stone id and amount; an emptied slot stays with amount 0.
    /// </summary>
    private SortedDictionary<int, int[]> bag = new SortedDictionary<int, int[]>();

    public GameServer(int maxLvl)
    {
        this.maxLvl = maxLvl;
        using (Stream data = typeof(GameServer).Assembly.GetManifestResourceStream("GameServer.state.json"))
        {
            JsonElement state = JsonDocument.Parse(data).RootElement;
            this.roleLevel = state.GetProperty("role_level").GetInt32();
            this.lvl = state.GetProperty("lvl").GetInt32();
            this.shape = state.GetProperty("shape").GetInt32();
            this.unlock = JsonSerializer.Deserialize<int[]>(state.GetProperty("unlock"));
            this.sockets = JsonSerializer.Deserialize<int[]>(state.GetProperty("sockets"));
            int[][] items = JsonSerializer.Deserialize<int[][]>(state.GetProperty("bag"));
            for (int i = 0; i < items.Length; i++)
            {
                this.bag[i] = items[i];
            }
        }
    }

    /// <summary>
    /// Answers a request of the named type: a Proto51401722 to carving, a Proto51401721 with
    /// the whole state to the others.
    /// </summary>
    public MemoryStream request(string typeName, MemoryStream data)
    {
        ProtoFactory factory = ProtoFactory.Instance();
        ProtoMessage request = factory.Deserialize(data, typeName);
        ProtoMessage reply;
        if (request is Proto11401722)
        {
            reply = this.carve(request as Proto11401722);
        }
        else
        {
            if (request is Proto11401721)
            {
                this.lvl = Math.Min(this.lvl + 1, this.maxLvl);
            }
            else if (request is Proto11401723)
            {
                this.shape = (request as Proto11401723).shape;
            }
            reply = this.state();
        }
        (request as IDisposable).Dispose();
        MemoryStream answer = new MemoryStream();
        factory.Serialize(answer, reply);
        (reply as IDisposable).Dispose();
        answer.Position = 0;
        return answer;
    }

    private Proto51401721 state()
    {
        Proto51401721 reply = ProtoFactory.Instance().create_instance("Proto51401721") as Proto51401721;
        reply.id = this.shape;
        reply.lvl = this.lvl;
        reply.role_level = this.roleLevel;
        for (int hole = 1; hole <= this.sockets.Length; hole++)
        {
            if (this.sockets[hole - 1] != 0)
            {
                reply.insert.Add(this.socket(hole));
            }
        }
        foreach (int index in this.bag.Keys)
        {
            if (this.bag[index][1] > 0)
            {
                reply.items.Add(this.slot(index));
            }
        }
        return reply;
    }

    /// <summary>
    /// Type 1 moves one stone from the bag slot into an open socket, and the stone that was there
    /// back to the bag; type 2 moves the socket's stone back to the bag. A request that cannot be
    /// done changes nothing and gets an empty reply.
    /// </summary>
    private Proto51401722 carve(Proto11401722 request)
    {
        Proto51401722 reply = ProtoFactory.Instance().create_instance("Proto51401722") as Proto51401722;
        int hole = request.hole_index;
        if (hole < 1 || hole > this.sockets.Length || this.lvl < this.unlock[hole - 1])
        {
            return reply;
        }
        int old = this.sockets[hole - 1];
        if (request.type == 1)
        {
            int[] item;
            if (!this.bag.TryGetValue(request.pkg_index, out item) || item[1] == 0)
            {
                return reply;
            }
            item[1]--;
            reply.items.Add(this.slot(request.pkg_index));
            this.sockets[hole - 1] = item[0];
        }
        else if (request.type == 2 && old != 0)
        {
            this.sockets[hole - 1] = 0;
        }
        else
        {
            return reply;
        }
        if (old != 0)
        {
            reply.items.Add(this.slot(this.putInBag(old)));
        }
        reply.insert.Add(this.socket(hole));
        return reply;
    }

    /// <summary>
    /// A stone goes onto the slot that holds or held its kind, else onto a new slot.
    /// </summary>
    private int putInBag(int id)
    {
        foreach (int index in this.bag.Keys)
        {
            if (this.bag[index][0] == id)
            {
                this.bag[index][1]++;
                return index;
            }
        }
        int next = this.bag.Count;
        this.bag[next] = new int[] { id, 1 };
        return next;
    }

    private ClothInsertInfo socket(int hole)
    {
        ClothInsertInfo info = ProtoFactory.Instance().create_instance("ClothInsertInfo") as ClothInsertInfo;
        info.index = hole;
        info.id = this.sockets[hole - 1];
        return info;
    }

    private ProtoItem slot(int index)
    {
        ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        item.index = index;
        item.id = this.bag[index][0];
        item.amount = this.bag[index][1];
        return item;
    }
}
