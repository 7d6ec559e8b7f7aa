// ProudNet stand-in: error reporting (ErrorType, ErrorInfo) and the ByteArray payload type.
using System;

namespace Nettention.Proud
{
	/// <summary>
	/// Ok and ErrorType_Ok are the same value: the game's connect states use both spellings.
	/// </summary>
	public enum ErrorType
	{
		Ok = 0,
		ErrorType_Ok = 0,
		ErrorType_Unexpected,
		ErrorType_TCPConnectFailure,
		ErrorType_ProtocolVersionMismatch,
		ErrorType_DisconnectFromRemote,
		ErrorType_DisconnectFromLocal,
		ErrorType_InvalidPacketFormat,
		ErrorType_NotImplementedRmi,
		ErrorType_InvalidHostID,
	}

	public class ErrorInfo
	{
		public ErrorType errorType = ErrorType.ErrorType_Ok;
		public HostID remote = HostID.HostID_None;
		public string comment = string.Empty;

		public ErrorInfo()
		{
		}

		public ErrorInfo(ErrorType type, HostID remote, string comment)
		{
			this.errorType = type;
			this.remote = remote;
			this.comment = comment ?? string.Empty;
		}

		public override string ToString()
		{
			if (string.IsNullOrEmpty(comment))
				return string.Format("{0} (remote {1})", errorType, remote);
			return string.Format("{0} (remote {1}): {2}", errorType, remote, comment);
		}
	}

	/// <summary>
	/// A block of bytes handed to the join and user-message handlers.
	/// </summary>
	public class ByteArray
	{
		private byte[] m_data;

		public ByteArray()
		{
			m_data = new byte[0];
		}

		public ByteArray(byte[] data)
		{
			m_data = data == null ? new byte[0] : (byte[])data.Clone();
		}

		public int Count
		{
			get { return m_data.Length; }
		}

		public byte this[int index]
		{
			get { return m_data[index]; }
			set { m_data[index] = value; }
		}

		public byte[] ToArray()
		{
			return (byte[])m_data.Clone();
		}
	}
}
