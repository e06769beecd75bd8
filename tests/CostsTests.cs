using form;
using Xunit;

namespace Game.Tests
{
	public class CostsTests : GameTest
	{
		static void AddThema(int cate, int ninki, int hiyou = 0)
		{
			MyFormBase.AddThema(MyFormBase.ThemaMax, cate, "T", 1, hiyou, ninki, 0, 1, 0, 1, 2, "a", "b", 0, 0, 0, 0, 0, 0, 0, 0);
		}

		[Fact]
		public void AScreenShowsCostsAndTheArtistsStats()
		{
			CatalogRulesTests.AddZyumin(0);
			MyFormBase.ZyuminIndex = 0;
			MyFormBase.AddLesson(1, "Vocal", 1, 1, 0, 300, 10, 0, 5, 1, 1, 1, 1, 1, 1, 99, 99, 99, 99, 99, 99);
			MyFormBase.AddItem(1, 0, 1, 2000, 0, "Piano", "");
			Assert.Equal(300, MyFormBase.CallLessonKousin(0));
			Assert.Equal(2000, MyFormBase.CallItemHiyou(0));
			Assert.Equal(0, MyFormBase.CallItemData(0));
			Assert.Equal(46, MyFormBase.ArtistPara(0));
			Assert.Equal(0, MyFormBase.CallTaibo(0, 0));
		}

		[Fact]
		public void ItemDataIsAFifthOfTheCompanyDataInTensFrom30And0WithoutData()
		{
			MyFormBase.AddItem(1, 0, 1, 0, 1, "A", "");
			MyFormBase.AddItem(2, 0, 1, 0, 0, "B", "");
			MyFormBase.KaishaData = 1234;
			Assert.Equal(new[] { 240, 0 }, new[] { MyFormBase.CallItemData(0), MyFormBase.CallItemData(1) });
			MyFormBase.KaishaData = 100;
			Assert.Equal(30, MyFormBase.CallItemData(0));
		}

		[Fact]
		public void ItemCostsAddASurchargeForOwnedItemsUpTo5AndOneForTheOffice()
		{
			for (int c = 0; c < 7; c++)
			{
				MyFormBase.AddItem(c, 0, c / 6, 1000, 0, "I", "");
			}
			int[] costs = new int[7];
			for (int c = 0; c < 7; c++)
			{
				MyFormBase.ItemHave[(c + 6) % 7] = 1;
				costs[c] = MyFormBase.CallItemHiyou(0);
			}
			Assert.Equal(new[] { 1000, 2000, 3000, 7000, 21000, 49000, 1000 }, costs);
			MyFormBase.ItemHave[5] = 0;
			Assert.Equal(1000, MyFormBase.CallItemHiyou(6));
			MyFormBase.KaishaOffice = 1;
			Assert.Equal(2500, MyFormBase.CallItemHiyou(6));
			MyFormBase.KaishaOffice = 2;
			Assert.Equal(6000, MyFormBase.CallItemHiyou(6));
		}

		[Fact]
		public void LessonRenewalCostsGrowByHalfAtOffice1AndDoubleAtOffice2()
		{
			MyFormBase.AddLesson(1, "Dance", 1, 1, 0, 301, 10, 0, 5, 1, 1, 1, 1, 1, 1, 99, 99, 99, 99, 99, 99);
			int[] costs = new int[3];
			for (int c = 0; c < 3; c++)
			{
				MyFormBase.KaishaOffice = c;
				costs[c] = MyFormBase.CallLessonKousin(0);
			}
			Assert.Equal(new[] { 301, 451, 602 }, costs);
		}

		[Fact]
		public void ANewCDCostsItsCommissionsItsCDCountAbove2AndItsTheme()
		{
			AddThema(0, 0, 80);
			MyFormBase.ZyuminIndex = 2;
			MyFormBase.HumanNewCDZyumin[0] = new short[] { 2, 2, 0 };
			MyFormBase.HumanNewCDThemaIndex[0] = -1;
			MyFormBase.ZyuminCDMax[2] = 5;
			Assert.Equal(400, MyFormBase.CallNewCDHiyou());
			MyFormBase.HumanNewCDZyumin[0][1] = 3;
			MyFormBase.HumanNewCDThemaIndex[0] = 0;
			MyFormBase.ZyuminCDMax[2] = 1;
			Assert.Equal(230, MyFormBase.CallNewCDHiyou());
		}

		[Fact]
		public void AStatIsScaledByTheTitleRankRaisedByItsExtraAndClampedTo1To999()
		{
			CatalogRulesTests.AddZyumin(0, 200);
			CatalogRulesTests.AddZyumin(1, 900);
			MyFormBase.AddSyogo(0, 0, "Lv1", 0, 0, 0, 0, 0, 0, 0, 0, 150, 100, 100, 100, 100, 100, "a", "b");
			MyFormBase.AddSyogo(0, 1, "Lv2", 0, 0, 0, 0, 0, 0, 0, 0, 50, 100, 100, 100, 100, 100, "a", "b");
			MyFormBase.ZyuminSyogoIndex[0] = 0;
			MyFormBase.ZyuminSyogoIndex[1] = 0;
			MyFormBase.ZyuminParaTuika[0][0] = 20;
			MyFormBase.ZyuminParaTuika[0][1] = -11;
			Assert.Equal(new[] { 320, 999, 220, 1, 7 }, new[] { MyFormBase.CallZyuminParaNow(0, 0), MyFormBase.CallZyuminParaNow(1, 0), MyFormBase.CallZyuminParaNow(0, 0, -1), MyFormBase.CallZyuminParaNow(0, 1), MyFormBase.CallZyuminParaNow(0, 8) });
			MyFormBase.ZyuminSyogoLevel[0][0] = 1;
			Assert.Equal(320, MyFormBase.CallZyuminParaNow(0, 0));
			MyFormBase.ZyuminSyogoLevel[0][0] = 2;
			Assert.Equal(120, MyFormBase.CallZyuminParaNow(0, 0));
		}

		[Fact]
		public void ArtistAndUnitStatsSumTheFirst4StatsOfTheirPeople()
		{
			CatalogRulesTests.AddZyumin(0, 10);
			CatalogRulesTests.AddZyumin(1, 100);
			MyFormBase.ZyuminIndex = 1;
			MyFormBase.UnitZyumin[0] = new[] { 0, -1, 1, -1 };
			Assert.Equal(new[] { 136, 182, 318 }, new[] { MyFormBase.ArtistPara(0), MyFormBase.UnitPara(0, 0), MyFormBase.UnitPara(1, 0) });
		}

		[Fact]
		public void ArtistCountsSkipEmptySlotsAndCountAFirstArtistInSlot1As3()
		{
			int[][] slots = { new[] { -1, 5 }, new[] { 0, -1 }, new[] { -1, -1 } };
			int[] counts = new int[6];
			for (int c = 0; c < 3; c++)
			{
				MyFormBase.ArtistHuman = slots[c];
				counts[c * 2] = MyFormBase.ArtistVal();
				counts[c * 2 + 1] = MyFormBase.ArtistVal2();
			}
			Assert.Equal(new[] { 1, 3, 1, 1, 0, 0 }, counts);
		}

		[Fact]
		public void OnlyTheListedGraphicsAreFemale()
		{
			Assert.Equal(new[] { 0, 1 }, new[] { MyFormBase.CallGraphSeibetu(43), MyFormBase.CallGraphSeibetu(1) });
		}

		[Fact]
		public void ATitleAndThemePairingIsRatedByBandsOfTheirPopularityScaledByTheCategoryEffect()
		{
			MyFormBase.AddSyogo(0, 1, 30, 0, 50, 0, 0, 0, 0, 0, "");
			int[] ninki = { 7, 8, 11, 12, 36, 37, 39, 40 };
			int[] bands = new int[ninki.Length + 1];
			for (int c = 0; c < ninki.Length; c++)
			{
				AddThema(0, ninki[c]);
				bands[c] = MyFormBase.CallSyogoThema(0, c);
			}
			AddThema(1, 16);
			bands[ninki.Length] = MyFormBase.CallSyogoThema(0, ninki.Length);
			Assert.Equal(new[] { 2, 3, 3, 0, 0, 3, 3, 1, 3 }, bands);
		}

		[Fact]
		public void RndmGives0ForNoRangeAndStaysBelowItsRange()
		{
			for (int c = 0; c < 200; c++)
			{
				Assert.Equal(0, MyFormBase.Rndm(0));
				Assert.InRange(MyFormBase.Rndm(3), 0, 2);
			}
		}
	}
}
