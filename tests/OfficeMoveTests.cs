using System.Collections.Generic;
using form;
using kairo.unity.ui;
using kairo.unity.util;
using main;
using Xunit;

namespace Game.Tests
{
	public class OfficeMoveTests : GameTest
	{
		static Sound Snd(int i)
		{
			return AppData.GetInstance().resSound_.sound[i];
		}

		static List<Sound> Played
		{
			get { return SoundPlayer.GetInstance().played_; }
		}

		[Fact]
		public void AMoveSetsTheOfficeItsFloorWaypointsAndMusic()
		{
			MyFormBase form = StartForm();
			form.CallHikkosi(1, 0);
			Assert.Equal(1, MyFormBase.KaishaOffice);
			Assert.Same(AppData.GetInstance().resFloor_.img[1], MyFormBase.imgFloor);
			Assert.Equal(13, MyFormBase.TargetMax);
			Assert.Equal(new[] { 2850, 1150 }, new[] { MyFormBase.TargetX[12], MyFormBase.TargetY[12] });
			Assert.Equal(new[] { Snd(1) }, Played);
			Assert.Equal(1, MyFormBase.SoundZenkai[0]);
		}

		[Fact]
		public void TheMusicChannelPlaysWhatItIsAskedForAndSkipsTheOfficeMusicAlreadyOn()
		{
			MyFormBase form = StartForm();
			form.CallHikkosi(2, 0);
			form.SoundPlay(0, -1);
			MyFormBase.SoundBGM = 4;
			form.SoundPlay(0, MyFormBase.SoundBGM);
			Assert.Equal(4, MyFormBase.SoundZenkai[0]);
			form.SoundPlay(0, -1);
			MyFormBase.KaishaOffice = 7;
			form.SoundPlay(0, -1);
			Assert.Equal(new[] { Snd(2), Snd(4), Snd(2), Snd(0) }, Played);
			Assert.Equal(0, MyFormBase.SoundBGM);
		}

		[Fact]
		public void AnEffectOrJinglePlaysAloneAndAMissingOneIsLogged()
		{
			MyFormBase form = StartForm();
			form.SoundPlay(1, 11);
			form.SoundPlay(1, 2);
			form.SoundPlay(1, 12);
			Assert.Equal(new[] { Snd(20), Snd(11) }, Played);
			Assert.Equal(-1, MyFormBase.SoundZenkai[0]);
			form.SoundPlay(0, -1);
			Assert.Equal(Snd(0), Played[2]);
		}

		[Fact]
		public void EventGChangePicksTheImageOfItsModeAndRestartsTheAnimation()
		{
			AppData d = AppData.GetInstance();
			MyFormBase.EventTime = 9;
			MyFormBase.EventJumpY[2] = 7;
			MyFormBase.EventGraphAnime[3] = 5;
			MyFormBase.EventGChange(2, 3);
			Assert.Same(d.resEvent_.img[3], MyFormBase.imgEvent);
			Assert.Equal(0, MyFormBase.EventTime);
			Assert.Equal(new[] { 1, 1, 1, 1, 0 }, MyFormBase.EventJumpY);
			Assert.Equal(new[] { 0, 0, 0, 0, -30 }, MyFormBase.EventJumpPower);
			Assert.Equal(new[] { 0, -2, -4, -6 }, MyFormBase.EventGraphAnime);
			int[] modes = { 1, 5, 3, 4, 1 };
			Image[] got = new Image[modes.Length];
			for (int i = 0; i < modes.Length; i++)
			{
				MyFormBase.EventGChange(modes[i], i < 4 ? 1 : 999);
				got[i] = MyFormBase.imgEvent;
			}
			Assert.Equal(new[] { d.resLiveHall_.img[1], d.resLiveHall_.img[1], d.resRecord_.img[1], d.resInside_.img[1], d.resInside_.img[1] }, got);
		}
	}
}
