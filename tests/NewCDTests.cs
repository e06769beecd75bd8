using form;
using Xunit;

namespace Game.Tests
{
	public class NewCDTests : GameTest
	{
		[Fact]
		public void StartNewCDReleasesTheFinishedCdUnderAGeneratedTitle()
		{
			StartForm();
			MyFormBase.AddSyogo(0, 0, "Rookie", 0, 0, 0, 0, 0, 0, 0, 0, 100, 100, 100, 100, 100, 100, "<0> Song", "<0> Song");
			MyFormBase.AddThema(0, 0, "Love", 2, 100, 5, 0, 1, 0, 1, 2, "Sea", "Sea", 0, 0, 0, 0, 0, 0, 0, 0);
			Stage.Select(Stage.Hire("Ann", 100));
			MyFormBase.NewCDNameTemp = MyFormBase.MakeSongTitle(0, 1, 0);
			MyFormBase.HumanNewCDThemaLevel[0] = 3;
			MyFormBase.HumanNewCDKitai[0] = 4;
			MyFormBase.HumanNewCDPara[0] = new short[] { 10, 30, 50, 0 };
			MyFormBase.HumanNewCDConcept[0][2] = 7;
			MyFormBase.StartNewCD();
			Assert.Equal("Sea Song", MyFormBase.HumanCDName[0][0]);
			Assert.Equal(13, MyFormBase.HumanCDDay[0][0]);
			Assert.Equal(50, MyFormBase.HumanCDPara[0][0][2]);
			Assert.Equal(50, MyFormBase.KaishaNewCDMaxPara[2]);
			Assert.Equal(1, MyFormBase.ZyuminCDMax[0]);
			Assert.Equal(7, MyFormBase.ZyuminConceptAllNow[0][2]);
			Assert.Equal(0, MyFormBase.HanbaiIndex);
			Assert.Equal(0, MyFormBase.HanbaiHuman[0]);
			Assert.Equal(0, MyFormBase.HumanHanbai[0]);
			// theme 5*2+3, hopes 4*2, CD stats 10+(20+10*2)+(80+10*3)+0, six stats of 100: 100+200/20
			Assert.Equal(13 + 8 + 160 + 110, MyFormBase.HanbaiNinkiMax[0]);
			// 50 + 291*30/1000 tenths of ten weeks, less one
			Assert.Equal(57, MyFormBase.HanbaiLong[0]);
			Assert.Equal(39, MyFormBase.HanbaiBonus[0]);
			Assert.Equal(27, MyFormBase.HanbaiNinkiLong[0]);
		}

		[Fact]
		public void EachPersonKeepsOneSalesSlotAndTheHistoryShifts()
		{
			StartForm();
			int ann = Stage.Hire("Ann", 100), bob = Stage.Hire("Bob", 100);
			foreach (int h in new[] { ann, bob, ann })
			{
				Stage.Select(h);
				MyFormBase.NewCDNameTemp = "CD" + MyFormBase.KaishaProjectMax;
				MyFormBase.HanbaiWeekly[0][3] = 9;
				MyFormBase.StartNewCD();
			}
			Assert.Equal(1, MyFormBase.HumanHanbai[bob]);
			Assert.Equal(0, MyFormBase.HanbaiIndex);
			Assert.Equal(0, MyFormBase.HanbaiWeekly[0][3]);
			Assert.Equal(3, MyFormBase.HanbaiProject[0]);
			Assert.Equal(new[] { "CD2", "CD0", "" }, MyFormBase.HumanCDName[ann][0..3]);
			Assert.Equal(2, MyFormBase.ZyuminCDMax[0]);
		}
	}
}
