// Stand-in for the analytics service (kairo.unity.analytics): nothing is sent; each page view is kept for a caller to read.
using System.Collections.Generic;

namespace kairo.unity.analytics
{
	public static class AnalyticsTracker
	{
		public static readonly List<string> pageViews_ = new List<string>();

		public static void TrackPageView(bool packageName, string id, string[] names)
		{
			pageViews_.Add(id + " " + string.Join(",", names));
		}
	}
}
