// ProudNet stand-in: the join exchange, the first frame each way on a new link.
using System;
using System.Buffers.Binary;

namespace Nettention.Proud
{
	/// <summary>
	/// The client's first frame: a four-byte mark and its 16-byte protocol version. The server's
	/// answer: the join result (an ErrorType as an int) and the client's HostID (an int).
	/// </summary>
	internal static class Handshake
	{
		private const int Mark = 0x4E505250;

		internal static byte[] MakeHello(Guid version)
		{
			byte[] hello = new byte[20];
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(hello, 0, 4), Mark);
			Buffer.BlockCopy(version.ToByteArray(), 0, hello, 4, 16);
			return hello;
		}

		internal static bool ReadHello(byte[] hello, out Guid version)
		{
			version = Guid.Empty;
			if (hello == null || hello.Length != 20 || BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(hello, 0, 4)) != Mark)
				return false;
			byte[] bytes = new byte[16];
			Buffer.BlockCopy(hello, 4, bytes, 0, 16);
			version = new Guid(bytes);
			return true;
		}

		internal static byte[] MakeReply(ErrorType result, HostID hostID)
		{
			byte[] reply = new byte[8];
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(reply, 0, 4), (int)result);
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(reply, 4, 4), (int)hostID);
			return reply;
		}

		internal static bool ReadReply(byte[] reply, out ErrorType result, out HostID hostID)
		{
			result = ErrorType.ErrorType_Unexpected;
			hostID = HostID.HostID_None;
			if (reply == null || reply.Length != 8)
				return false;
			result = (ErrorType)BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(reply, 0, 4));
			hostID = (HostID)BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(reply, 4, 4));
			return true;
		}
	}
}
