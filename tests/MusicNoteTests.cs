using form;
using Xunit;

namespace Game.Tests
{
	public class MusicNoteTests : GameTest
	{
		[Fact]
		public void AddOnpuStartsANoteThatOnpuAnimeMovesEachTick()
		{
			MyFormBase.ServiceReset();
			Assert.Equal(0, MyFormBase.AddOnpu(50, 100, 20, -30, 1, 10));
			Assert.Equal(1, MyFormBase.AddOnpu(0, 0, 0, 0, 1, 10));
			MyFormBase.OnpuAnime();
			Assert.Equal(520, MyFormBase.OnpuX[0]);
			Assert.Equal(1000, MyFormBase.OnpuY[0]);
			Assert.Equal(-30, MyFormBase.OnpuJump[0]);
			Assert.Equal(-27, MyFormBase.OnpuPowerY[0]);
			Assert.Equal(9, MyFormBase.OnpuZyumyo[0]);
			Assert.Equal(1, MyFormBase.OnpuEnabled[0]);
		}

		[Fact]
		public void AddOnpuGivesMinus1WhenAllSlotsAreTakenAndASlotFreesAtTheEndOfItsLife()
		{
			for (int i = 0; i < 32; i++)
			{
				MyFormBase.AddOnpu(50, 100, 0, 0, 1, 1);
			}
			Assert.Equal(-1, MyFormBase.AddOnpu(50, 100, 0, 0, 1, 1));
			MyFormBase.OnpuAnime();
			Assert.InRange(MyFormBase.OnpuX[0], 490, 509);
			Assert.InRange(MyFormBase.OnpuY[0], 990, 1009);
			Assert.Equal(0, MyFormBase.AddOnpu(50, 100, 0, 0, 1, 1));
			Assert.Equal(1, MyFormBase.AddOnpu(50, 100, 0, 0, 1, 1));
		}

		[Fact]
		public void OnScreen24ANoteFallingOntoTheLineBecomesAMadeNote()
		{
			MyFormBase.ServiceReset();
			MyFormBase.AddOnpu(100, 131, 0, 0, 3, 5);
			MyFormBase.AddOnpu(60, 131, 0, 0, 4, 5);
			MyFormBase.AddOnpu(100, 140, 0, -10, 5, 5);
			MyFormBase.OnpuAnime();
			Assert.Equal(new[] { 1, 1, 1 }, MyFormBase.OnpuEnabled[0..3]);
			MyFormBase.GotoForm(24);
			MyFormBase.OnpuAnime();
			Assert.Equal(new[] { 0, 0, 1 }, MyFormBase.OnpuEnabled[0..3]);
			Assert.Equal(new[] { 21, 1, 0 }, MyFormBase.OnpuMakeX[0..3]);
			Assert.Equal(new[] { 3, 4, 0 }, MyFormBase.OnpuMakeSyurui[0..3]);
		}
	}
}
