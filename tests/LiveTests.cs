using form;
using kairo.unity.util;
using main;
using Xunit;

namespace Game.Tests
{
	public class LiveTests : GameTest
	{
		[Fact]
		public void StartLiveSetsUpTheShowForTheSelectedArtistAndVenue()
		{
			MyFormBase form = StartForm();
			Stage.Venue(0, 1000, 1000, 0);
			Stage.Select(Stage.Hire("Ann", 100));
			form.StartLive();
			// stats 100/21+100/22+100/17+100/15 = 19, raised to the floor of 20; a length of 20 is raised to 30
			Assert.Equal(20, MyFormBase.LiveNinkiPoint);
			Assert.Equal(30, MyFormBase.LiveNinkiLong);
			Assert.InRange(MyFormBase.LiveManzoku, 56, 65);
			Assert.Equal(150 * 14 * 4 / 1000, MyFormBase.HumanDexMax);
			Assert.Equal(1, MyFormBase.LiveHumanMax);
			Assert.Equal(-30, MyFormBase.LiveHumanX[0]);
			Assert.InRange(MyFormBase.HumanDexSpot[0], 4, 6);
			Assert.Equal(MyFormBase.LiveHumanDexX(MyFormBase.HumanDexSpot[0]) * 10, MyFormBase.HumanDexX[0]);
			Assert.Equal(1540, MyFormBase.HumanDexY[0]);
			Assert.Contains(MyFormBase.HumanDexGraph[0], new[] { 3, 12 });
			Assert.Equal(1540, MyFormBase.HumanGoodsStallPX[4]);
			Assert.Equal(100 * 20 / 100 + 50, MyFormBase.HumanKiryokuNow[0]);
			Assert.Equal(12, MyFormBase.HumanZenkaiLive[0]);
			Assert.Same(AppData.GetInstance().resSound_.sound[4], SoundPlayer.GetInstance().played_[^1]);
			Assert.Equal(3, MyFormBase.MainMode);
			Assert.Equal(0, MyFormBase.ModeForm);
		}

		[Fact]
		public void TheScoreCountsStatsCdsTheVenueAndARecentLive()
		{
			MyFormBase form = StartForm();
			for (int i = 0; i <= 12; i++)
			{
				Stage.Venue(i, 1000, 1000, 0);
			}
			Stage.Select(Stage.Hire("Ann", 999));
			MyFormBase.StartNewCD();
			// stats 47+45+58+66, one CD 3: 219 gives 170+19*30/40
			form.StartLive();
			Assert.Equal(219, MyFormBase.LiveNinkiPoint);
			Assert.Equal(184, MyFormBase.LiveNinkiLong);
			Assert.Equal(80, MyFormBase.LiveManzoku);
			form.StartLive();
			Assert.Equal(219 * 30 / 100, MyFormBase.LiveNinkiLong);
			MyFormBase.TimeDay += 8;
			form.StartLive();
			Assert.Equal(175, MyFormBase.LiveNinkiPoint);
			Assert.Equal(151, MyFormBase.LiveNinkiLong);
			// venue 12: popularity -40, the CD counts 1, records -20; satisfaction 80-10-20-10
			MyFormBase.TimeDay += 11;
			MyFormBase.LiveIndex = 12;
			form.StartLive();
			Assert.Equal(157, MyFormBase.LiveNinkiPoint);
			Assert.Equal(137, MyFormBase.LiveNinkiLong);
			Assert.Equal(40, MyFormBase.LiveManzoku);
		}

		[Fact]
		public void TheSelectedArtistsUnitAndServicesShapeTheStage()
		{
			MyFormBase form = StartForm();
			Stage.Venue(0, 1000, 1000, 0);
			int ann = Stage.Hire("Ann", 100);
			Stage.Hire("Bob", 100);
			for (int i = 0; i < 6; i++)
			{
				MyFormBase.AddService(i, "Service", 2, 0, 0, 0, 0, "memo");
			}
			// artist 1 is Ann with Bob in the unit's fourth place; it plays with service 0, which saves stamina
			MyFormBase.ArtistIndex = 1;
			Stage.Select(ann);
			MyFormBase.UnitFlag = 1;
			MyFormBase.UnitZyumin[1][3] = 1;
			MyFormBase.ZyuminService[1][0] = 0;
			MyFormBase.serviceType = 3;
			MyFormBase.serviceVal = 2;
			form.StartLive();
			Assert.Equal(2, MyFormBase.LiveHumanMax);
			Assert.Equal(new[] { 112, 188 }, MyFormBase.LiveHumanX[0..2]);
			Assert.Equal(new[] { 63, 63 }, MyFormBase.LiveHumanY[0..2]);
			Assert.Equal(new[] { 0, 1 }, MyFormBase.LiveHumanZyumin[0..2]);
			Assert.Equal(100 * 20 / 100 + 2 * 10, MyFormBase.HumanKiryokuNow[ann]);
		}

		[Fact]
		public void TheCrowdFollowsTheVenue()
		{
			MyFormBase form = StartForm();
			Stage.Venue(12, 1000, 1000, 3);
			Stage.Venue(1, 1000, 60000, 7);
			Stage.Select(Stage.Hire("Ann", 100));
			form.StartLive();
			Assert.All(MyFormBase.HumanDexGraph, g => Assert.Equal(20, g));
			Assert.All(MyFormBase.HumanDexStallType, t => Assert.Equal(1, t));
			MyFormBase.LiveIndex = 1;
			Assert.Equal(7, MyFormBase.HumanDexTypeProg());
			Assert.Equal(11, MyFormBase.HumanDexTypeCheck(3));
			form.StartLive();
			Assert.Equal(9000 * 14 * 6 / 60000, MyFormBase.HumanDexMax);
			Assert.Equal(14, MyFormBase.HumanDexGraph[0]);
			Assert.Equal(20, MyFormBase.HumanDexGraph[55]);
			Assert.Equal(22, MyFormBase.LiveHumanDexX(15));
			Assert.Equal(169, MyFormBase.LiveHumanDexY(15));
		}

		[Fact]
		public void HeartsRaiseSatisfactionOncePerFanUpTo100()
		{
			StartForm();
			Stage.Venue(0, 0, 1000, 0);
			Stage.Select(Stage.Hire("Ann", 100));
			MyFormBase.LiveManzoku = 98;
			MyFormBase.HeartSet(0);
			Assert.Equal(99, MyFormBase.LiveManzoku);
			Assert.Equal(10, MyFormBase.HumanDexHeartTime[0]);
			Assert.Equal(127, MyFormBase.HumanDexHeartAlpha[0]);
			MyFormBase.HeartSet(0);
			MyFormBase.HeartSet(1);
			MyFormBase.HeartSet(2);
			Assert.Equal(100, MyFormBase.LiveManzoku);
			Assert.Equal(1, MyFormBase.HumanDexEffectEnable[2]);
		}

		[Fact]
		public void ActionsRunTheirFramesAndEnd()
		{
			Assert.Equal(1, MyFormBase.ActionPlay(0, 0, 4));
			Assert.Equal(23, MyFormBase.ActionPlay(1, 30, 2));
			Assert.Equal(15, MyFormBase.ActionPlay(1, 50, 0));
			Assert.Equal(0, MyFormBase.ActionPlay(1, 79, 4));
			Assert.Equal(1, MyFormBase.ActionPlay(1, 80, 4));
			Assert.Equal(9, MyFormBase.ActionPlay(6, 10, 3));
			Assert.Equal(2, MyFormBase.ActionPlay(6, 95, 3));
			Assert.Equal(29, MyFormBase.ActionPlay(7, 44, 2));
		}

		[Fact]
		public void SignsFlyFromTheLeadToEitherSideWhileASlotIsFree()
		{
			MyFormBase.LiveHumanX[0] = 112;
			MyFormBase.LiveHumanY[0] = 63;
			MyFormBase.CallSign(0);
			MyFormBase.CallSign(0);
			MyFormBase.SignTime[0] = 5;
			MyFormBase.CallSign(0);
			Assert.Equal(new[] { 2120, 120 }, MyFormBase.SignPX);
			Assert.Equal(new[] { 580, 580 }, MyFormBase.SignPY);
			Assert.Equal(5, MyFormBase.SignTime[0]);
		}

		[Fact]
		public void KaraokeSetAddsRoyaltiesWithTheMediaBoost()
		{
			MyFormBase form = StartForm();
			int ann = Stage.Hire("Ann", 100);
			int bob = Stage.Hire("Bob", 100);
			MyFormBase.RoyalCDMoney = 1400;
			MyFormBase.RoyalMedia1 = 6;
			// score 20 gives length 30: (300+9)*20/100 = 61 plus up to 5, halved; the karaoke share is 6/5 of it
			form.KaraokeSet(ann);
			Assert.Equal(160, MyFormBase.RoyalMediaVal);
			Assert.InRange(MyFormBase.RoyalKaraoke, (int)((36 + 175) * 1.3), (int)((39 + 175) * 1.3));
			int karaoke = MyFormBase.RoyalKaraoke;
			form.KaraokeSet(bob);
			Assert.Equal(1, MyFormBase.ZyuminIndex);
			Assert.Equal(260, MyFormBase.RoyalMediaVal);
			Assert.InRange(MyFormBase.RoyalKaraoke - karaoke, 36 + 175, 39 + 175);
		}
	}
}
