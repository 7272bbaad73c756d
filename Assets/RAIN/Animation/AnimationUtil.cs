namespace RAIN.Animation
{
	/// <summary>
	/// Holds cached string tables for WrapMode.
	/// </summary>
	public static class AnimationUtil
	{
		static AnimationUtil()
		{
		}
		
		/// <summary>
		/// This is a cached copy of <see cref="UnityEngine.WrapMode"/>.  We have a cached copy so that we can access
		/// Unity's enum values before editor extensions are available.
		/// </summary>
		public static string[] WrapModeValue;
		
		/// <summary>
		/// Another cached copy of <see cref="UnityEngine.WrapMode"/>.  We have a cached copy so that we can access
		/// Unity's enum values before editor extensions are available.  This one is for drop downs.
		/// </summary>		
		public static string[] WrapModeDisplay;
	}
}
