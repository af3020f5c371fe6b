/*
 * Pairs an opcode with an optional ISessionable payload; the opcode is fixed at construction,
 * while PacketObject can be replaced.
 */
namespace Net
{
	public class Packet
	{
		private OpcodeType _opcode;
		private ISessionable _object;

		public Packet(OpcodeType type)
		{
			this._opcode = type;
		}

		public Packet(int type) : this((OpcodeType)type)
		{
		}

		public Packet(OpcodeType type, ISessionable obj)
		{
			this._opcode = type;
			this._object = obj;			
		}

		public OpcodeType OpCode
		{
			get
			{
				return _opcode;
			}
		}

		public ISessionable PacketObject
		{
			get
			{
				return _object;
			}
			set
			{
				_object = value;
			}
		}
	}
}
