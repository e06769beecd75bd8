/*
 * Checks that a started form is AppData's top form, that two frames make two updates and draws,
 * and that a volume setting reads back without adding a draw.
 */
using form;
using kairo.unity.form;
using main;
using Xunit;

namespace Game.Tests
{
	public class StartTests : GameTest
	{
		[Fact]
		public void AHostStartsTheFormRunsFramesAndGivesItASetting()
		{
			MyFormBase form = StartForm();
			FormManager.GetInstance().RunFrame();
			FormManager.GetInstance().RunFrame();
			form.SetTouchValue(0x80000, 4);
			Assert.True(AppData.GetInstance().IsTopForm(form));
			Assert.Same(AppData.GetInstance(), form.apdat_);
			Assert.Equal(2, form.update_);
			Assert.Equal(2, form.draw_);
			Assert.Equal(4, form.GetTouchValue(0x80000, 0));
			Assert.Equal(-1, form.result_);
		}
	}
}
