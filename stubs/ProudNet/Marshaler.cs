// ProudNet stand-in: Marshaler, which writes values into a Message and reads them back in order.
using System;
using System.Buffers.Binary;
using System.Text;

namespace Nettention.Proud
{
	/// <summary>
	/// Fixed-width little-endian numbers; bool as one byte; a string as its UTF-8 byte count (an
	/// int) and the bytes, a null string being sent as an empty one; NamedAddrPort as its addr
	/// string and a two-byte port; HostID as an int. Each Read returns false, leaving the
	/// message's ReadOffset unchanged and the value at its default (an empty string, an empty
	/// NamedAddrPort), when the message holds too few bytes.
	/// </summary>
	public static class Marshaler
	{
		private static readonly UTF8Encoding s_utf8 = new UTF8Encoding(false, false);

		public static void Write(Message msg, bool value)
		{
			msg.WriteBytes(new byte[] { value ? (byte)1 : (byte)0 }, 0, 1);
		}

		public static void Write(Message msg, int value)
		{
			byte[] bytes = new byte[4];
			BinaryPrimitives.WriteInt32LittleEndian(bytes, value);
			msg.WriteBytes(bytes, 0, 4);
		}

		public static void Write(Message msg, uint value)
		{
			byte[] bytes = new byte[4];
			BinaryPrimitives.WriteUInt32LittleEndian(bytes, value);
			msg.WriteBytes(bytes, 0, 4);
		}

		public static void Write(Message msg, long value)
		{
			byte[] bytes = new byte[8];
			BinaryPrimitives.WriteInt64LittleEndian(bytes, value);
			msg.WriteBytes(bytes, 0, 8);
		}

		public static void Write(Message msg, float value)
		{
			Write(msg, BitConverter.SingleToInt32Bits(value));
		}

		public static void Write(Message msg, double value)
		{
			Write(msg, BitConverter.DoubleToInt64Bits(value));
		}

		public static void Write(Message msg, string value)
		{
			byte[] bytes = s_utf8.GetBytes(value ?? string.Empty);
			Write(msg, bytes.Length);
			msg.WriteBytes(bytes, 0, bytes.Length);
		}

		public static void Write(Message msg, HostID value)
		{
			Write(msg, (int)value);
		}

		public static void Write(Message msg, NamedAddrPort value)
		{
			Write(msg, value == null ? string.Empty : value.addr);
			byte[] bytes = new byte[2];
			BinaryPrimitives.WriteUInt16LittleEndian(bytes, value == null ? (ushort)0 : value.port);
			msg.WriteBytes(bytes, 0, 2);
		}

		public static bool Read(Message msg, out bool value)
		{
			byte[] buffer;
			int offset;
			value = false;
			if (!msg.TakeBytes(1, out buffer, out offset))
				return false;
			value = buffer[offset] != 0;
			return true;
		}

		public static bool Read(Message msg, out int value)
		{
			byte[] buffer;
			int offset;
			value = 0;
			if (!msg.TakeBytes(4, out buffer, out offset))
				return false;
			value = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(buffer, offset, 4));
			return true;
		}

		public static bool Read(Message msg, out uint value)
		{
			byte[] buffer;
			int offset;
			value = 0;
			if (!msg.TakeBytes(4, out buffer, out offset))
				return false;
			value = BinaryPrimitives.ReadUInt32LittleEndian(new ReadOnlySpan<byte>(buffer, offset, 4));
			return true;
		}

		public static bool Read(Message msg, out long value)
		{
			byte[] buffer;
			int offset;
			value = 0;
			if (!msg.TakeBytes(8, out buffer, out offset))
				return false;
			value = BinaryPrimitives.ReadInt64LittleEndian(new ReadOnlySpan<byte>(buffer, offset, 8));
			return true;
		}

		public static bool Read(Message msg, out float value)
		{
			int bits;
			bool ok = Read(msg, out bits);
			value = ok ? BitConverter.Int32BitsToSingle(bits) : 0f;
			return ok;
		}

		public static bool Read(Message msg, out double value)
		{
			long bits;
			bool ok = Read(msg, out bits);
			value = ok ? BitConverter.Int64BitsToDouble(bits) : 0d;
			return ok;
		}

		public static bool Read(Message msg, out string value)
		{
			value = string.Empty;
			int start = msg.ReadOffset;
			int count;
			if (!Read(msg, out count))
				return false;
			byte[] buffer;
			int offset;
			if (!msg.TakeBytes(count, out buffer, out offset))
			{
				msg.ReadOffset = start;
				return false;
			}
			value = s_utf8.GetString(buffer, offset, count);
			return true;
		}

		public static bool Read(Message msg, out HostID value)
		{
			int number;
			bool ok = Read(msg, out number);
			value = (HostID)number;
			return ok;
		}

		public static bool Read(Message msg, out NamedAddrPort value)
		{
			value = new NamedAddrPort();
			int start = msg.ReadOffset;
			string addr;
			if (!Read(msg, out addr))
				return false;
			byte[] buffer;
			int offset;
			if (!msg.TakeBytes(2, out buffer, out offset))
			{
				msg.ReadOffset = start;
				return false;
			}
			value.addr = addr;
			value.port = BinaryPrimitives.ReadUInt16LittleEndian(new ReadOnlySpan<byte>(buffer, offset, 2));
			return true;
		}
	}
}
