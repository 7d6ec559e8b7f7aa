using System;

namespace ColliderView
{
	/// <summary>
	///   Contains configuration data for the ColliderView.
	/// </summary>
	[Flags]
	public enum Options
	{
		/// <summary>
		/// Flag values are powers of two, so options combine with bitwise OR; None is 0.
		/// </summary>
		None = 0,

		/// <summary>
		///   Disables how the colliders are handled with respect to the depth buffer.
		/// </summary>
		NoDepthTest = 1 << 0
	}
}
