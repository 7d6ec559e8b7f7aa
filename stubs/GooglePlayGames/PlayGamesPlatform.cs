// Google Play Games stand-in: PlayGamesPlatform; there is no Play service here, so sign-in always fails and no id, code or token is handed out.
using System;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		static PlayGamesPlatform s_Instance;
		PlayGamesClientConfiguration m_Configuration;

		public static bool DebugLogEnabled { get; set; }

		public static PlayGamesPlatform Instance
		{
			get
			{
				if (s_Instance == null)
					s_Instance = new PlayGamesPlatform();
				return s_Instance;
			}
		}

		public static void InitializeInstance(PlayGamesClientConfiguration configuration)
		{
			Instance.m_Configuration = configuration;
		}

		public static PlayGamesPlatform Activate()
		{
			return Instance;
		}

		// the callback gets false: not signed in
		public void Authenticate(Action<bool> callback, bool silent)
		{
			if (callback != null)
				callback(false);
		}

		public string GetUserId()
		{
			return string.Empty;
		}

		// the callback gets no code
		public void GetServerAuthCode(Action<CommonStatusCodes, string> callback)
		{
			if (callback != null)
				callback(CommonStatusCodes.SignInRequired, string.Empty);
		}

		public string GetToken()
		{
			return string.Empty;
		}

		public string GetAccessToken()
		{
			return string.Empty;
		}

		public void SignOut()
		{
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	public enum CommonStatusCodes
	{
		SignInRequired
	}

	// the client's settings; the stand-in keeps the scopes and does nothing with them
	public class PlayGamesClientConfiguration
	{
		readonly string[] m_Scopes;

		PlayGamesClientConfiguration(string[] scopes)
		{
			m_Scopes = scopes;
		}

		public class Builder
		{
			readonly System.Collections.Generic.List<string> m_Scopes = new System.Collections.Generic.List<string>();

			public Builder AddOauthScope(string scope)
			{
				m_Scopes.Add(scope);
				return this;
			}

			public PlayGamesClientConfiguration Build()
			{
				return new PlayGamesClientConfiguration(m_Scopes.ToArray());
			}
		}
	}
}
