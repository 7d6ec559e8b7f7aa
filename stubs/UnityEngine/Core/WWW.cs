// Engine stand-in: WWW (no network headless: every request is done at once, with an error and no texture).
using System;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		readonly string m_Url;

		public WWW(string url)
		{
			m_Url = url;
			Debug.LogWarning("WWW: no network in the engine stand-in, " + url + " gives nothing");
		}

		public bool isDone { get { return true; } }

		public string error { get { return "no network in the engine stand-in"; } }

		public Texture2D texture { get { return null; } }

		public void Dispose()
		{
		}
	}
}
