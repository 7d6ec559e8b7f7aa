// ProudNet stand-in: Message, the growable byte buffer an RMI is written into and read back from.
using System;
using System.Buffers.Binary;

namespace Nettention.Proud
{
	/// <summary>
	/// Bytes are appended at the end by Write (and by Marshaler.Write) and taken from ReadOffset by
	/// Read (and Marshaler.Read), in the order they were written. A read that would run past the
	/// end returns false, leaves ReadOffset where it was and marks the message (see ReadFailed).
	/// Numbers are little-endian and fixed-width; an RmiID takes four bytes.
	/// </summary>
	public class Message
	{
		private byte[] m_data;
		private int m_length;
		private int m_readOffset;

		public Message()
		{
			m_data = new byte[64];
		}

		public Message(byte[] data)
		{
			if (data == null)
				data = new byte[0];
			m_data = new byte[Math.Max(64, data.Length)];
			Buffer.BlockCopy(data, 0, m_data, 0, data.Length);
			m_length = data.Length;
		}

		/// <summary>
		/// Copied from the core before anything is written. This stand-in has one wire format, so
		/// the value is only kept.
		/// </summary>
		public bool SimplePacketMode { get; set; }

		/// <summary>
		/// Where the next read starts. The stubs save it and put it back when they decline a
		/// message, so the next stub reads it from the same point.
		/// </summary>
		public int ReadOffset
		{
			get { return m_readOffset; }
			set
			{
				if (value < 0 || value > m_length)
					throw new ArgumentOutOfRangeException("value", value, "ReadOffset must lie within the message");
				m_readOffset = value;
			}
		}

		/// <summary>
		/// Bytes written so far.
		/// </summary>
		public int Length
		{
			get { return m_length; }
		}

		/// <summary>
		/// Set once a read ran past the end of the message; the core's PostCheckReadMessage
		/// reports it.
		/// </summary>
		public bool ReadFailed { get; private set; }

		public byte[] ToArray()
		{
			byte[] copy = new byte[m_length];
			Buffer.BlockCopy(m_data, 0, copy, 0, m_length);
			return copy;
		}

		public void Write(RmiID rmiID)
		{
			Marshaler.Write(this, (int)rmiID);
		}

		/// <summary>
		/// The generic form some generated proxies call with RmiID; the types Marshaler writes are
		/// accepted too.
		/// </summary>
		public void Write<T>(T value)
		{
			object boxed = value;
			if (boxed is RmiID) Write((RmiID)boxed);
			else if (boxed is HostID) Marshaler.Write(this, (HostID)boxed);
			else if (boxed is bool) Marshaler.Write(this, (bool)boxed);
			else if (boxed is int) Marshaler.Write(this, (int)boxed);
			else if (boxed is uint) Marshaler.Write(this, (uint)boxed);
			else if (boxed is long) Marshaler.Write(this, (long)boxed);
			else if (boxed is float) Marshaler.Write(this, (float)boxed);
			else if (boxed is double) Marshaler.Write(this, (double)boxed);
			else if (boxed is string) Marshaler.Write(this, (string)boxed);
			else if (boxed is NamedAddrPort) Marshaler.Write(this, (NamedAddrPort)boxed);
			else
				throw new NotSupportedException("Message.Write cannot write " + typeof(T).FullName);
		}

		public bool Read(out RmiID rmiID)
		{
			int value;
			bool ok = Marshaler.Read(this, out value);
			rmiID = (RmiID)value;
			return ok;
		}

		internal void WriteBytes(byte[] bytes, int offset, int count)
		{
			EnsureCapacity(m_length + count);
			Buffer.BlockCopy(bytes, offset, m_data, m_length, count);
			m_length += count;
		}

		/// <summary>
		/// Hands out the position of count unread bytes in the buffer and moves past them, or
		/// returns false (marking the message) when fewer are left.
		/// </summary>
		internal bool TakeBytes(int count, out byte[] buffer, out int offset)
		{
			if (count < 0 || m_length - m_readOffset < count)
			{
				ReadFailed = true;
				buffer = null;
				offset = 0;
				return false;
			}
			buffer = m_data;
			offset = m_readOffset;
			m_readOffset += count;
			return true;
		}

		internal int UnreadLength
		{
			get { return m_length - m_readOffset; }
		}

		/// <summary>
		/// The RmiID at the head of the message, without moving ReadOffset.
		/// </summary>
		internal RmiID PeekRmiID()
		{
			if (m_length < 4)
				return RmiID.None;
			return (RmiID)BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(m_data, 0, 4));
		}

		private void EnsureCapacity(int needed)
		{
			if (needed <= m_data.Length)
				return;
			int size = m_data.Length * 2;
			while (size < needed)
				size *= 2;
			byte[] grown = new byte[size];
			Buffer.BlockCopy(m_data, 0, grown, 0, m_length);
			m_data = grown;
		}
	}
}
