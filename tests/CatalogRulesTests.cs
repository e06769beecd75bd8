using System;
using form;
using Xunit;

namespace Game.Tests
{
	public class CatalogRulesTests : GameTest
	{
		// A person with stats para0, 11..17, level 7, enso 8, dokyo 9, maxima 20..25 and 18/19, concepts 1..8.
		internal static void AddZyumin(int point, int para0 = 10)
		{
			MyFormBase.AddZyumin(point, 1, 2, 0, "Ann", 3, 10, 20, 5, 3, 7, 1, 8, 9, para0, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 1, 2, 3, 4, 5, 6, 7, 8, "from", "memo");
		}

		[Fact]
		public void APointRegisteredAgainMapsToTheNewerSlotAndAFullCatalogThrowsWithoutCounting()
		{
			Assert.Equal(0, MyFormBase.AddItem(5, 0, 0, 100, 1, "Mic", ""));
			Assert.Equal(1, MyFormBase.AddItem(5, 0, 0, 200, 1, "Amp", ""));
			Assert.Equal(2, MyFormBase.ItemMax);
			Assert.Equal(1, MyFormBase.ItemPointIndex[5]);
			Assert.Equal("Mic", MyFormBase.ItemName[0]);
			for (int c = 0; c < 16; c++)
			{
				MyFormBase.AddSenden(c, 1, 1, "Ad", 10, 0, 0, 0);
			}
			Assert.Throws<IndexOutOfRangeException>(() => MyFormBase.AddSenden(16, 1, 1, "Ad", 10, 0, 0, 0));
			Assert.Equal(16, MyFormBase.SendenMax);
		}

		[Fact]
		public void AThemaKeepsAnEnabledValueOtherThan0EvenWhenRecorded()
		{
			MyFormBase.KirokuThemaLevel[0] = 3;
			MyFormBase.AddThema(10, 0, "Love", 3, 5, 3, 0, 1, 0, 1, 2, "a", "b", 0, 0, 0, 0, 0, 0, 0, 0);
			Assert.Equal(3, MyFormBase.ThemaEnabled[0]);
		}

		[Fact]
		public void AServiceStartsOnForBothArtistsAndServiceResetSwitchesEveryServiceBackOn()
		{
			MyFormBase.AddService(0, "Fan club", 1, 0, 0, 0, 0, "");
			Assert.Equal(1, MyFormBase.ServiceMax);
			Assert.Equal(new[] { 1, 1 }, new[] { MyFormBase.ZyuminService[0][0], MyFormBase.ZyuminService[1][0] });
			Assert.Equal(new[] { 1, 1 }, new[] { MyFormBase.ZyuminSetService[0][0], MyFormBase.ZyuminSetService[1][0] });
			MyFormBase.ZyuminService[0][0] = 0;
			MyFormBase.ServiceReset();
			Assert.All(MyFormBase.ZyuminService, row => Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, row));
		}

		[Fact]
		public void AddZyuminFillsStatsMaximaAndAWorkingCopyOfTheConcepts()
		{
			AddZyumin(4);
			Assert.Equal(1, MyFormBase.ZyuminMax);
			Assert.Equal(0, MyFormBase.ZyuminPointIndex[4]);
			Assert.Equal(new[] { 10, 11, 12, 13, 14, 15, 16, 17, 7, 8, 9, 0, 0, 0, 0, 0 }, MyFormBase.ZyuminParaNow[0]);
			Assert.Equal(new[] { 20, 21, 22, 23, 24, 25, 0, 0, 0, 18, 19, 0, 0, 0, 0, 0 }, MyFormBase.ZyuminParaMax[0]);
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, MyFormBase.ZyuminConceptSet[0]);
			MyFormBase.ZyuminConceptSet[0][0] = 9;
			Assert.Equal(1, MyFormBase.ZyuminConceptMoto[0][0]);
			Assert.Equal(new[] { 0, -1, -1, -1 }, MyFormBase.ZyuminGoods[0]);
			Assert.Equal(-1, MyFormBase.ZyuminSyogoIndex[0]);
			Assert.Equal(-1, MyFormBase.ZyuminHuman[0]);
		}

		[Fact]
		public void NewsWaypointsAndBalloonsKeepWhatTheyAreGivenInCallOrder()
		{
			MyFormBase.AddNews("Debut", "A new face");
			MyFormBase.AddTarget(0, 4200, 1550);
			MyFormBase.AddFuki(30, 40, 120);
			MyFormBase.AddFuki(50, 60, 80);
			Assert.Equal(new object[] { 1, "Debut", "A new face" }, new object[] { MyFormBase.NewsMax, MyFormBase.NewsTitle[0], MyFormBase.NewsText[0] });
			Assert.Equal(new[] { 1, 4200, 1550 }, new[] { MyFormBase.TargetMax, MyFormBase.TargetX[0], MyFormBase.TargetY[0] });
			Assert.Equal(new[] { 2, 50, 60, 80 }, new[] { MyFormBase.FukiMax, MyFormBase.FukiCX[1], MyFormBase.FukiCY[1], MyFormBase.FukiWX[1] });
		}

		[Fact]
		public void TheExperienceStepGrowsAfterThe3rd6thAnd9thEntries()
		{
			MyFormBase.EextExp();
			Assert.Equal(new[] { 50, 100, 150, 220, 290, 360, 470, 580, 690, 860, 1030 }, MyFormBase.nextExpTable_);
		}
	}
}
