using Xunit;
using PageViews = kairo.unity.analytics.AnalyticsTracker;

namespace Game.Tests
{
	public class AnalyticsTests : GameTest
	{
		public AnalyticsTests()
		{
			PageViews.pageViews_.Clear();
		}

		[Fact]
		public void TrackPageViewSendsTheNamesJoinedWithSlashesUnderThePropertyId()
		{
			analytics.AnalyticsTracker.TrackPageView(false, "office", "goods");
			Assert.Equal(new[] { "YOUR_PROPERTY_ID office/goods" }, PageViews.pageViews_);
		}

		[Fact]
		public void TrackPageViewIdSendsUnderTheGivenIdWithoutASlashForOneNameOrNone()
		{
			analytics.AnalyticsTracker.TrackPageViewId(true, "UA-1", "top");
			analytics.AnalyticsTracker.TrackPageViewId(true, "UA-1");
			Assert.Equal(new[] { "UA-1 top", "UA-1 " }, PageViews.pageViews_);
		}
	}
}
