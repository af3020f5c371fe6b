// Stands in for the missing packet registry of SocketMgr and GotyeMonoBehaviour: it keeps the opcode -> message
// type and opcode -> handlers of its owner's [PacketHandler] methods, and reads and writes message bodies with the
// precompiled serializers of net-proto (0, 6, 8, 9), or with protobuf-net's attribute model for the types that no
// built serializer knows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Net;
using ProtoBuf.Meta;

public class PacketMgr
{
    private TypeModel[] _models = new TypeModel[] { new net_proto_serializer_0(), new net_proto_serializer_6(), new net_proto_serializer_8(), new net_proto_serializer_9() };
    private Dictionary<OpcodeType, Type> _packetTypes = new Dictionary<OpcodeType, Type>();
    private Dictionary<OpcodeType, List<Action<Packet>>> _handlers = new Dictionary<OpcodeType, List<Action<Packet>>>();

    /// <summary>
    /// Registers every method of owner that carries PacketHandlerAttribute: its opcode is read into the named type
    /// and handed to the method.
    /// </summary>
    public void Init(object owner)
    {
        foreach (MethodInfo method in owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            foreach (PacketHandlerAttribute attr in method.GetCustomAttributes(typeof(PacketHandlerAttribute), true))
            {
                Register(attr.OpCode, attr.PacketType);
                List<Action<Packet>> list;
                if (!_handlers.TryGetValue(attr.OpCode, out list))
                {
                    list = new List<Action<Packet>>();
                    _handlers[attr.OpCode] = list;
                }
                list.Add((Action<Packet>)Delegate.CreateDelegate(typeof(Action<Packet>), owner, method));
            }
        }
    }

    /// <summary>
    /// Names the message type that the body of opcode is read into, with no handler (a server reads requests so).
    /// </summary>
    public void Register(OpcodeType opcode, Type packetType)
    {
        _packetTypes[opcode] = packetType;
    }

    /// <summary>
    /// The built serializer whose knownTypes hold type, else the attribute model.
    /// </summary>
    public TypeModel GetSerializerProtoLib(Type type)
    {
        for (int i = 0; i < _models.Length; i++)
        {
            if (_models[i].IsDefined(type))
                return _models[i];
        }
        return RuntimeTypeModel.Default;
    }

    public void SerializePacket(Stream stream, object obj)
    {
        GetSerializerProtoLib(obj.GetType()).Serialize(stream, obj);
    }

    /// <summary>
    /// Reads the body into the type registered for opcode; an opcode with no registered type gives a packet
    /// without object.
    /// </summary>
    public Packet DeserializeGamePacket(OpcodeType opcode, Stream stream)
    {
        Type type;
        if (!_packetTypes.TryGetValue(opcode, out type))
            return new Packet(opcode);
        return new Packet(opcode, (ISessionable)GetSerializerProtoLib(type).Deserialize(stream, null, type));
    }

    public void HandleGamePacket(Packet packet)
    {
        List<Action<Packet>> list;
        if (!_handlers.TryGetValue(packet.OpCode, out list))
            return;
        for (int i = 0; i < list.Count; i++)
        {
            list[i](packet);
        }
    }
}
