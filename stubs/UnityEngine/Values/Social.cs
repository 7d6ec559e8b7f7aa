// Engine stand-in: Social (the platform's sign-in; the local user is never authenticated).
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
	}

	// the platform there is when none has been set: nobody signs in
	internal class Local : ISocialPlatform
	{
		class User : ILocalUser
		{
			public bool authenticated { get { return false; } }
		}

		readonly ILocalUser m_User = new User();

		public ILocalUser localUser { get { return m_User; } }
	}
}

namespace UnityEngine
{
	public static class Social
	{
		static ISocialPlatform s_Active;

		public static ISocialPlatform Active
		{
			get
			{
				if (s_Active == null)
				{
					s_Active = new Local();
				}
				return s_Active;
			}
			set { s_Active = value; }
		}

		public static ILocalUser localUser { get { return Active.localUser; } }
	}
}
