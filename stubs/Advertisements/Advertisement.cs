// Stand-in for the Unity ad service: no ad is ever served. IsReady() stays false until the host
// says an ad is ready; Show() only counts the ads shown, for the host to read.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		/// <summary>Set by the host alone; false at first.</summary>
		public static bool ready;

		/// <summary>How many times Show() was called.</summary>
		public static int shownCount;

		public static bool IsReady () { return ready; }

		public static void Show () { shownCount++; }
	}
}
