/*
 * Checks that StartZyusyo(3) records the index, sets the greeting, sets four live persons with
 * cleared positions and 56 audience members, plays sound 8 last and shows hall image 5.
 */
using form;
using kairo.unity.util;
using main;
using Xunit;

namespace Game.Tests
{
	public class ZyusyoTests : GameTest
	{
		[Fact]
		public void StartZyusyoSetsTheStageAndTheSeatedAudience()
		{
			MyFormBase form = StartForm();
			// Planted so the test sees StartZyusyo clear live person 5's X back to 0.
			MyFormBase.LiveHumanX[5] = 9;
			form.StartZyusyo(3);
			Assert.Equal(3, MyFormBase.RecordIndex);
			Assert.Equal(1, MyFormBase.DexIndex);
			Assert.Equal("みなさん、こんにちは", MyFormBase.HardHappyouMemo);
			Assert.Equal(4, MyFormBase.LiveHumanMax);
			Assert.Equal(0, MyFormBase.LiveHumanX[5]);
			Assert.Equal(56, MyFormBase.HumanDexMax);
			Assert.Equal(99, MyFormBase.HumanDexSpot[99]);
			Assert.Equal(220, MyFormBase.HumanDexX[15]);
			Assert.Equal(1690, MyFormBase.HumanDexPY[15]);
			// Audience members 6, 7 and 14 start with animation 0, 6 and 0.
			Assert.Equal(new[] { 0, 6, 0 }, new[] { MyFormBase.HumanDexAnime[6], MyFormBase.HumanDexAnime[7], MyFormBase.HumanDexAnime[14] });
			Assert.Equal(21, MyFormBase.HumanDexGraph[0]);
			Assert.Same(AppData.GetInstance().resSound_.sound[8], SoundPlayer.GetInstance().played_[^1]);
			Assert.Same(AppData.GetInstance().resLiveHall_.img[5], MyFormBase.imgEvent);
			Assert.Equal(4, MyFormBase.MainMode);
		}
	}
}
