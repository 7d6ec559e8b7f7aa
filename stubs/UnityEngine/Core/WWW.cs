// Engine stand-in: WWW, a web request over HTTP (GET) done in the background; only this machine is reached (127.0.0.1, localhost), any other host gives an error; no image is decoded, so there is no texture.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		readonly string m_Url;
		readonly Task m_Request;
		byte[] m_Bytes = new byte[0];
		string m_Error;

		public WWW(string url)
		{
			m_Url = url;
			Uri uri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
				m_Error = "bad url " + url;
			else if (!uri.IsLoopback)
				m_Error = "no network beyond this machine in the engine stand-in: " + url;
			if (m_Error != null)
			{
				Debug.LogWarning("WWW: " + m_Error);
				m_Request = Task.CompletedTask;
				return;
			}
			m_Request = Task.Run(async () =>
			{
				try
				{
					using (HttpResponseMessage response = await s_Client.GetAsync(uri))
					{
						if (!response.IsSuccessStatusCode)
							m_Error = string.Format("{0} {1}", (int)response.StatusCode, response.ReasonPhrase);
						else
							m_Bytes = await response.Content.ReadAsByteArrayAsync();
					}
				}
				catch (Exception e)
				{
					m_Error = e.GetBaseException().Message;
				}
			});
		}

		public string url { get { return m_Url; } }

		public bool isDone { get { return m_Request.IsCompleted; } }

		// null when the request succeeded
		public string error { get { return isDone ? m_Error : null; } }

		public byte[] bytes { get { return isDone ? m_Bytes : new byte[0]; } }

		public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }

		public Texture2D texture { get { return null; } }

		public void Dispose()
		{
		}
	}
}
