/*
 * Drives the form's settings through SetTouchValue and GetTouchValue, keyed by a kind in the high
 * bits, and checks what each write reaches: save slots, canvas key state and filter, channel
 * volumes and the orientation lock. Shared static flags changed by a test are put back in finally.
 */
using System;
using cfg;
using form;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.util;
using main;
using Xunit;

namespace Game.Tests
{
	public class SettingsTests : GameTest
	{
		[Fact]
		public void ASettingsScreenSetsEachKindAndReadsItBack()
		{
			MyFormBase form = StartForm();
			foreach (int kind in new[] { 0x60000, 0x70000, 0x80000, 0x90000, 0xA0000, 0xB0000 })
			{
				form.SetTouchValue(form.Tv(kind, 1), 1);
				Assert.Equal(1, form.GetTouchValue(form.Tv(kind, 1), 0));
			}
			// After a 1 goes to each of the six kinds, save slots 0-3 hold 0,1,0,1, system slots
			// 2-5 hold 1,1,0,0 and slots 12-13 hold 1,1.
			Assert.Equal(new[] { 0, 1, 0, 1 }, AppData.GetInstance().save_.ints[0..4]);
			Assert.Equal(new[] { 1, 1, 0, 0 }, AppData.GetInstance().sysSave_.ints[2..6]);
			Assert.Equal(new[] { 1, 1 }, AppData.GetInstance().sysSave_.ints[12..14]);
		}

		[Fact]
		public void KeyClickAndFilterReachTheCanvasAndRedraw()
		{
			MyFormBase form = StartForm();
			Canvas canvas = Canvas.GetInstance();
			// The click becomes key state 8 at DecideKeyState and its value reads back as 0.
			form.SetTouchValue(form.Tv(0x10000, 3), 3);
			canvas.DecideKeyState();
			Assert.Equal(8, canvas.keyState_);
			Assert.Equal(0, form.GetTouchValue(0x10000, 0));
			// ModeFormZenkai is primed with 5 to see the filter change reset it to -1, with one
			// offscreen reset and one redraw.
			MyFormBase.ModeFormZenkai = 5;
			form.SetTouchValue(0x60000, 1);
			Assert.True(canvas.linearFilter_);
			Assert.Equal((-1, 1, 1), (MyFormBase.ModeFormZenkai, form.offscreenResets_, form.draw_));
			form.SetTouchValue(0x60000, 0);
			Assert.False(canvas.linearFilter_);
			Assert.Equal(0, form.GetTouchValue(0x60000, 0));
		}

		[Fact]
		public void VolumesSetTheirChannelMuteAtZeroAndIgnoreTheSameValue()
		{
			MyFormBase form = StartForm();
			SoundPlayer snd = SoundPlayer.GetInstance();
			form.SetTouchValue(0x80000, 5);
			Assert.Equal((255, false), (snd.volume_[0], snd.mute_[0]));
			form.SetTouchValue(0x80000, 0);
			Assert.Equal((0, true), (snd.volume_[0], snd.mute_[0]));
			Assert.Empty(snd.played_);
			form.SetTouchValue(0x90000, 2);
			Assert.Equal((102, false), (snd.volume_[1], snd.mute_[1]));
			Assert.Same(AppData.GetInstance().resSound_.sound[9], Assert.Single(snd.played_));
			// Channel 0 is set to 7 behind the form; repeating writes of 0 and 2 leave 7 and 102
			// and play nothing, so an unchanged value is skipped.
			snd.SetVolume(0, 7);
			snd.ReflectVolumeAndMute();
			form.SetTouchValue(0x80000, 0);
			form.SetTouchValue(0x90000, 2);
			Assert.Equal((7, 102), (snd.volume_[0], snd.volume_[1]));
			Assert.Single(snd.played_);
		}

		[Fact]
		public void OrientationLocksOrTurnsUnlessTrial()
		{
			MyFormBase form = StartForm();
			Application app = (Application)IApplication.GetCurrentApp();
			int checks = Canvas.GetInstance().GetSurfaceManager().rotationChecks_;
			try
			{
				app.orientation_ = 2;
				form.SetTouchValue(form.Tv(0xB0000, 0), 0);
				Assert.Equal((2, 0), (app.orientationLock_, form.GetTouchValue(0xB0000, 0)));
				Assert.Equal((checks + 1, 1), (Canvas.GetInstance().GetSurfaceManager().rotationChecks_, form.draw_));
				// Tv keeps the value's low 16 bits under the kind: -1 gives 0xBFFFF, read back as
				// -1.
				Assert.Equal(0xBFFFF, form.Tv(0xB0000, -1));
				form.SetTouchValue(form.Tv(0xB0000, -1), -1);
				Assert.Equal((-1, -1), (app.orientationLock_, form.GetTouchValue(0xB0000, 0)));
				// The trial build leaves lock, setting and redraw count unchanged.
				MyConfig.TRIAL_VERSION = true;
				form.SetTouchValue(0xB0000, 0);
				Assert.Equal((-1, -1, 2), (app.orientationLock_, form.GetTouchValue(0xB0000, 0), form.draw_));
				Assert.Equal(checks + 2, Canvas.GetInstance().GetSurfaceManager().rotationChecks_);
			}
			finally
			{
				MyConfig.TRIAL_VERSION = false;
				app.orientation_ = 0;
				app.orientationLock_ = -1;
			}
		}

		[Fact]
		public void AnUnknownKindReadsZeroChangesNothingAndThrowsWhenPrinting()
		{
			MyFormBase form = StartForm();
			form.SetTouchValue(0x20000, 5);
			Assert.Equal(0, form.GetTouchValue(0x20000, 0));
			Assert.All(AppData.GetInstance().save_.ints, v => Assert.Equal(0, v));
			Assert.All(AppData.GetInstance().sysSave_.ints, v => Assert.Equal(0, v));
			Assert.Equal(0, form.draw_);
			try
			{
				MyConfig.PRINT = true;
				// With PRINT on, an unknown kind throws on read and write, yet 0x100000 still
				// reads 0.
				Assert.Throws<ArgumentException>(() => form.GetTouchValue(0x20005, 0));
				Assert.Throws<ArgumentException>(() => form.SetTouchValue(0x20005, 1));
				Assert.Equal(0, form.GetTouchValue(0x100000, 0));
			}
			finally
			{
				MyConfig.PRINT = false;
			}
		}
	}
}
