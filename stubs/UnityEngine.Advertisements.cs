// Stand-in for Unity's ad service (UnityEngine.Advertisements), which can't be reached here: an
// ad is ready once the service is initialized, and showing one just prints "ad shown".
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId)
		{
			initialized = true;
		}

		public static bool isReady()
		{
			return initialized;
		}

		public static void Show()
		{
			System.Console.WriteLine("ad shown");
		}
	}
}
