using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Net;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// Every type that serializer 0, 6, 8 or 9 knows (the others go to protobuf-net's own model) goes through the serializer PacketMgr picks for it and comes back with all
// its fields (lists of two, bools true, ints not 0); the bytes also read the same under protobuf-net's attribute model (what the server stand-in may use).
public class MessageRoundTripTests
{
    static readonly RuntimeTypeModel Attr = RuntimeTypeModel.Create();

    public static IEnumerable<object[]> MessageTypes()
    {
        PacketMgr mgr = new PacketMgr();
        return typeof(S2C_Login).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && t.IsDefined(typeof(ProtoContractAttribute), false) && mgr.GetSerializerProtoLib(t) != RuntimeTypeModel.Default)
            .OrderBy(t => t.Name).Select(t => new object[] { t.Name });
    }

    // Each serializer spells the enum members its own way (mended to aliases or number casts): every value of
    // every enum field of a message keeps its number between the picked serializer and the attribute model.
    [Fact]
    public void EnumFieldsKeepTheirWireNumbers()
    {
        PacketMgr mgr = new PacketMgr();
        foreach (object[] row in MessageTypes())
        {
            Type t = typeof(S2C_Login).Assembly.GetTypes().Single(x => x.Name == (string)row[0]);
            foreach (PropertyInfo p in t.GetProperties().Where(p => p.PropertyType.IsEnum && p.IsDefined(typeof(ProtoMemberAttribute), true)))
            {
                TypeModel model = mgr.GetSerializerProtoLib(t);
                foreach (object v in Enum.GetValues(p.PropertyType).Cast<object>().Distinct())
                {
                    if (p.PropertyType == typeof(ErrorCode) && (int)v > 162) continue;   // client-only codes
                    object msg = Fill.Make(t, new Random(1), 0);
                    p.SetValue(msg, v);
                    MemoryStream ms = new MemoryStream();
                    model.Serialize(ms, msg);
                    Assert.Equal((int)v, (int)p.GetValue(Attr.Deserialize(new MemoryStream(ms.ToArray()), null, t)));
                    ms = new MemoryStream();
                    Attr.Serialize(ms, msg);
                    Assert.Equal((int)v, (int)p.GetValue(model.Deserialize(new MemoryStream(ms.ToArray()), null, t)));
                }
            }
        }
    }

    [Theory]
    [MemberData(nameof(MessageTypes))]
    public void RoundTripsThroughPickedSerializer(string name)
    {
        Type t = typeof(S2C_Login).Assembly.GetTypes().Single(x => x.Name == name);
        PacketMgr mgr = new PacketMgr();
        object msg = Fill.Make(t, new Random(1), 0);
        MemoryStream ms = new MemoryStream();
        mgr.SerializePacket(ms, msg);
        byte[] wire = ms.ToArray();

        object back = mgr.GetSerializerProtoLib(t).Deserialize(new MemoryStream(wire), null, t);
        Assert.Equal(Canon(msg), Canon(back));
        object byAttr = Attr.Deserialize(new MemoryStream(wire), null, t);
        Assert.Equal(Canon(msg), Canon(byAttr));
    }

    static string Canon(object o)
    {
        MemoryStream ms = new MemoryStream();
        Attr.Serialize(ms, o);
        return Convert.ToBase64String(ms.ToArray());
    }
}

// Fills the [ProtoMember] fields of a message with values drawn from rng.
static class Fill
{
    public static object Make(Type t, Random rng, int depth)
    {
        object o = Activator.CreateInstance(t);
        foreach (PropertyInfo p in t.GetProperties())
        {
            if (!p.IsDefined(typeof(ProtoMemberAttribute), true)) continue;
            Type pt = p.PropertyType;
            if (pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)p.GetValue(o);
                if (list == null) { list = (IList)Activator.CreateInstance(pt); p.SetValue(o, list); }
                int n = depth > 2 ? 0 : 2;
                for (int i = 0; i < n; i++) list.Add(Value(pt.GetGenericArguments()[0], rng, depth + 1));
            }
            else if (p.CanWrite)
            {
                object v = Value(pt, rng, depth + 1);
                if (v != null) p.SetValue(o, v);
            }
        }
        return o;
    }

    static object Value(Type t, Random rng, int depth)
    {
        if (t == typeof(int)) return rng.Next(2) == 0 ? -rng.Next(1, 6) : rng.Next(1, int.MaxValue);
        if (t == typeof(long)) return (long)rng.Next() * rng.Next(1, 1000);
        if (t == typeof(bool)) return true;
        if (t == typeof(float)) return (float)rng.Next(100000) / 8;
        if (t == typeof(string)) return "s" + rng.Next(1000);
        if (t.IsEnum)
        {
            Array vals = Enum.GetValues(t);
            return vals.GetValue(rng.Next(vals.Length));
        }
        if (t.IsClass && t.IsDefined(typeof(ProtoContractAttribute), false))
            return depth > 3 ? null : Make(t, rng, depth);
        throw new NotSupportedException(t.FullName);
    }
}
