using System;
using System.IO;
using Net;
using Xunit;

// A request and a reply framed as the client frames them reach the type registered for their opcode, and the reply
// reaches the handler registered by attribute, with its fields.
public class FramingTests
{
    class Host
    {
        public S2C_Login got;

        [PacketHandler(OpcodeType.S2C_LOGIN, typeof(S2C_Login))]
        public void ReceiveLogin(Packet pak)
        {
            got = (S2C_Login)pak.PacketObject;
        }
    }

    static byte[] Frame(PacketMgr mgr, OpcodeType opcode, ISessionable obj)
    {
        MemoryStream body = new MemoryStream();
        mgr.SerializePacket(body, obj);
        byte[] frame = new byte[5 + body.Length];
        Array.Copy(TypeConvertUtil.shortToBytes((short)frame.Length, true), 0, frame, 0, 2);
        Array.Copy(TypeConvertUtil.shortToBytes((short)opcode, true), 0, frame, 2, 2);
        body.ToArray().CopyTo(frame, 5);
        return frame;
    }

    static Packet Unframe(PacketMgr mgr, byte[] frame)
    {
        short size = TypeConvertUtil.bytesToShort(frame, 0, true);
        Assert.Equal(frame.Length, size);
        OpcodeType opcode = (OpcodeType)TypeConvertUtil.bytesToShort(frame, 2, true);
        return mgr.DeserializeGamePacket(opcode, new MemoryStream(frame, 5, size - 5));
    }

    [Fact]
    public void FramedPacketsReachTheirRegisteredTypeAndHandler()
    {
        PacketMgr server = new PacketMgr();
        server.Register(OpcodeType.C2S_LOGIN, typeof(C2S_Login));
        PacketMgr client = new PacketMgr();
        Host host = new Host();
        client.Init(host);

        C2S_Login req = new C2S_Login();
        req.userid = "guest-7";
        Packet reqPak = Unframe(server, Frame(client, OpcodeType.C2S_LOGIN, req));
        Assert.Equal(OpcodeType.C2S_LOGIN, reqPak.OpCode);
        Assert.Equal("guest-7", ((C2S_Login)reqPak.PacketObject).userid);

        S2C_Login reply = new S2C_Login();
        reply.errorCode = ErrorCode.SUCCESSED;
        reply.setSession(300 + 45, 0x12345);
        byte[] frame = Frame(server, OpcodeType.S2C_LOGIN, reply);
        // header: length and opcode big-endian, option 0; the client's SUCCESSED (new player) goes out as NoChar (1)
        Assert.Equal(new byte[] { 0, (byte)frame.Length, 0, 2, 0, 0x08, (byte)ErrorCode.ErrorCode_NoChar }, frame[0..7]);
        client.HandleGamePacket(Unframe(client, frame));
        Assert.Equal(ErrorCode.SUCCESSED, host.got.errorCode);
        Assert.Equal(345, host.got.pid);
        Assert.Equal(0x12345, host.got.key);

        // an opcode nobody registered reaches no handler
        host.got = null;
        client.HandleGamePacket(Unframe(client, Frame(server, OpcodeType.S2C_CREATE_CHAR, new S2C_CreateChar())));
        Assert.Null(host.got);
    }
}
