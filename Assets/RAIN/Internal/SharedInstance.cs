#pragma warning disable 1591
namespace RAIN.Internal
{
	internal class SharedInstance
	{
		/// <summary>
		/// A single shared instance.
		/// </summary>
		private static SharedInstance _instance;
		
		/// <summary>
		/// A private constructor stops other code from creating instances.
		/// </summary>
		private SharedInstance()
		{
			
		}
		
		static SharedInstance()
		{
			
		}
	}
}
#pragma warning restore 1591
