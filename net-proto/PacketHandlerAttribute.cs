// Stands in for the missing handler attribute: marks a method `void X(Packet pak)` as the handler of one opcode and
// names the message type its body is read into (see PacketMgr.Init).
using System;
using Net;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public sealed class PacketHandlerAttribute : Attribute
{
    private OpcodeType _opcode;
    private Type _packetType;

    public PacketHandlerAttribute(OpcodeType opcode, Type packetType)
    {
        this._opcode = opcode;
        this._packetType = packetType;
    }

    public OpcodeType OpCode
    {
        get
        {
            return _opcode;
        }
    }

    public Type PacketType
    {
        get
        {
            return _packetType;
        }
    }
}
