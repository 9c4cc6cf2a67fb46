// Stand-in for Unity's ad service (UnityEngine.Advertisements), which can't be reached here: an
// ad is ready once the service is initialized, and showing one prints "ad shown" and plays it to its
// end, or skips it ("ad skipped") after the host's "skipad".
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

		// Set by the host's "skipad": the next ad is skipped before its end.
		public static bool skip;

		public static void Show(ShowOptions options)
		{
			System.Console.WriteLine("ad shown");
			ShowResult result = ShowResult.Finished;
			if (skip)
			{
				System.Console.WriteLine("ad skipped");
				result = ShowResult.Skipped;
				skip = false;
			}
			options.resultCallback(result);
		}
	}

	public enum ShowResult
	{
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public System.Action<ShowResult> resultCallback;
	}
}
