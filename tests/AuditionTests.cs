using form;
using main;
using Xunit;

namespace Game.Tests
{
	public class AuditionTests : GameTest
	{
		static int Record(int point, int para, int min)
		{
			return MyFormBase.AddRecord(point, "Rec", 2, 1, 0, 500, 10, 1, 0, 0, para, min, 0, 0, 0, 0, "memo");
		}

		[Fact]
		public void StartAuditionScoresThePersonChargesTheFeeAndOpensTheTalk()
		{
			StartForm();
			MyFormBase.RecordIndex = Record(5, 1200, 110);
			Stage.Select(Stage.Hire("Ann", 100));
			MyFormBase.StartAudition();
			// 600*7/1200 + 100*4/110
			Assert.Equal(6, MyFormBase.AudiPointMax);
			Assert.Equal(0, MyFormBase.RecordToroHituyo);
			Assert.Equal(500, MyFormBase.SyusiList[6][1][0]);
			Assert.Equal(1000, MyFormBase.Shikin);
			Assert.Equal(14, MyFormBase.ModeForm);
			Assert.Equal(5, MyFormBase.KaiwaNextAction);
			Assert.Equal("Ann", MyFormBase.KaiwaName);
			Assert.Same(AppData.GetInstance().resEvent_.img[6], MyFormBase.imgEvent);
		}

		[Fact]
		public void PointsAreBandedRaisedByFireAndHeldAt10WithoutRecords()
		{
			MyFormBase form = StartForm();
			int ann = Stage.Hire("Ann", 100);
			Stage.Select(ann);
			int[] records = { Record(5, 600, 50), Record(4, 600, 25), Record(6, 6000, 999), Record(7, 1200, 110) };
			int[] points = new int[4];
			for (int i = 0; i < 4; i++)
			{
				if (i == 3)
				{
					form.CallHumanFireOn(ann, 4);
				}
				MyFormBase.RecordIndex = records[i];
				MyFormBase.StartAudition();
				points[i] = MyFormBase.AudiPointMax;
				Assert.Equal(i == 0 ? 1 : 0, MyFormBase.RecordToroHituyo);
			}
			// 7+8 = 15 bands to 12, but record point 5 needs a record; 7+16 = 23 bands to 13; 0 is raised to 4;
			// fire 4 counts the stats at 110%: 660*7/1200 + 110*4/110
			Assert.Equal(new[] { 10, 13, 4, 7 }, points);
		}
	}
}
