// Engine stand-in: Screen (a fixed size the host may set).
namespace UnityEngine
{
	public static class Screen
	{
		static int s_Width = 1280;
		static int s_Height = 720;

		public static int width
		{
			get { return s_Width; }
			set { s_Width = value; }
		}

		public static int height
		{
			get { return s_Height; }
			set { s_Height = value; }
		}
	}
}
