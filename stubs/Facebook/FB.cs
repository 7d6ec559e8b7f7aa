// Facebook SDK stand-in (Facebook.Unity): FB, AccessToken and the login result; there is no Facebook here, so login always fails. Init completes on a later frame, through the SDK's own game object, as the SDK does.
using System.Collections.Generic;
using UnityEngine;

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

		// initialisation completes in the next frame (the game is never hidden)
		public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null)
		{
			GameObject go = new GameObject("UnityFacebookSDKPlugin");
			Object.DontDestroyOnLoad(go);
			go.AddComponent<InitCallback>().OnInitComplete = onInitComplete;
		}

		// the SDK's game object: calls back in its first Update, then goes
		sealed class InitCallback : MonoBehaviour
		{
			internal InitDelegate OnInitComplete;

			void Update()
			{
				Destroy(gameObject);
				if (OnInitComplete != null)
					OnInitComplete();
			}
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
