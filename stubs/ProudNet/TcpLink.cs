// ProudNet stand-in: one TCP connection carrying frames (a four-byte little-endian length, then the bytes).
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;

namespace Nettention.Proud
{
	/// <summary>
	/// Send may be called from any thread (whole frames never interleave); Receive is called by the
	/// one reading thread of the link.
	/// </summary>
	internal class TcpLink
	{
		internal const int MaxFrameLength = 64 * 1024 * 1024;

		private readonly TcpClient m_tcp;
		private readonly NetworkStream m_stream;
		private readonly object m_sendLock = new object();
		private volatile bool m_closed;

		internal TcpLink(TcpClient tcp)
		{
			m_tcp = tcp;
			m_tcp.NoDelay = true;
			m_stream = tcp.GetStream();
		}

		internal bool IsClosed
		{
			get { return m_closed; }
		}

		internal bool Send(byte[] payload, int count)
		{
			if (m_closed)
				return false;
			byte[] frame = new byte[4 + count];
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(frame, 0, 4), count);
			Buffer.BlockCopy(payload, 0, frame, 4, count);
			try
			{
				lock (m_sendLock)
				{
					m_stream.Write(frame, 0, frame.Length);
				}
				return true;
			}
			catch (Exception)
			{
				Close();
				return false;
			}
		}

		/// <summary>
		/// The next whole frame, or null once the link is closed (by either end) or broken.
		/// </summary>
		internal byte[] Receive()
		{
			try
			{
				byte[] head = new byte[4];
				if (!ReadFully(head, 4))
					return null;
				int length = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(head, 0, 4));
				if (length < 0 || length > MaxFrameLength)
				{
					Close();
					return null;
				}
				byte[] body = new byte[length];
				if (!ReadFully(body, length))
					return null;
				return body;
			}
			catch (Exception)
			{
				Close();
				return null;
			}
		}

		internal void Close()
		{
			if (m_closed)
				return;
			m_closed = true;
			try
			{
				m_tcp.Client.Shutdown(SocketShutdown.Both);
			}
			catch (Exception)
			{
			}
			try
			{
				m_tcp.Close();
			}
			catch (Exception)
			{
			}
		}

		private bool ReadFully(byte[] buffer, int count)
		{
			int done = 0;
			while (done < count)
			{
				int got = m_stream.Read(buffer, done, count - done);
				if (got <= 0)
					return false;
				done += got;
			}
			return true;
		}
	}
}
