// Facebook SDK stand-in (Facebook.Unity): FB, AccessToken and the login result; there is no Facebook here, so login always fails.
using System.Collections.Generic;

namespace Facebook.Unity
{
	public delegate void InitDelegate();

	public delegate void HideUnityDelegate(bool isUnityShown);

	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public interface IResult
	{
		// set when the call failed
		string Error { get; }
	}

	public interface ILoginResult : IResult
	{
	}

	public class AccessToken
	{
		// null: nobody is logged in
		public static AccessToken CurrentAccessToken { get; private set; }

		public string UserId { get; private set; }

		public string TokenString { get; private set; }
	}

	public static class FB
	{
		// never true
		public static bool IsLoggedIn { get { return false; } }

		// initialisation itself completes at once (the game is never hidden)
		public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null)
		{
			if (onInitComplete != null)
				onInitComplete();
		}

		// the callback gets a result with an error
		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
		{
			if (callback != null)
				callback(new LoginResult("Facebook login is not available"));
		}

		public static void LogOut()
		{
		}

		sealed class LoginResult : ILoginResult
		{
			readonly string m_Error;

			public LoginResult(string error)
			{
				m_Error = error;
			}

			public string Error { get { return m_Error; } }
		}
	}
}
