using form;
using kairo.unity.form;
using Xunit;

namespace Game.Tests
{
	public class DialogTests : GameTest
	{
		[Fact]
		public void AScreenAsksADialogThenClosesWithAResult()
		{
			MyFormBase form = StartForm();
			Assert.True(form.Active());
			Assert.True(form.Push("Quit?", "Yes\tNo", 1));
			SubForm dialog = (SubForm)FormManager.GetInstance().GetTopForm();
			Assert.Equal(("Quit?", "Yes\tNo", 1), (dialog.text_, dialog.cmds_, dialog.defaultSelect_));
			Assert.False(form.Active());
			FormManager.GetInstance().Pop(dialog);
			Assert.True(form.Active());
			form.SetSoftLabel(1, 2);
			Assert.Equal(new[] { "決定", "戻る", null, null }, form.softLabels_);
			Assert.True(form.Pop(3));
			Assert.Equal(3, form.result_);
			Assert.Empty(FormManager.GetInstance().forms_);
		}

		[Fact]
		public void TheShorterPushesFillTheRestWithDefaults()
		{
			MyFormBase form = StartForm();
			form.Push("Saved.");
			SubForm info = (SubForm)FormManager.GetInstance().GetTopForm();
			Assert.Equal(("Saved.", null, 0), (info.text_, info.cmds_, info.defaultSelect_));
			form.Push("Sell?", "Yes\tNo");
			Assert.Same(form.dialog_, FormManager.GetInstance().GetTopForm());
			Assert.Equal(("Sell?", "Yes\tNo", 0), (form.dialog_.text_, form.dialog_.cmds_, form.dialog_.defaultSelect_));
			Assert.Equal(3, FormManager.GetInstance().forms_.Count);
		}
	}
}
