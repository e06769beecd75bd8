using System;
using form;
using kairo.unity.form;
using main;

namespace example
{
	// Does the host's part: starts the game form on the form manager, runs a few frames and gives it one setting.
	public static class Program
	{
		const int MUSIC_VOLUME = 0x80000;

		public static void Main()
		{
			MyFormBase form = new MyFormBase();
			AppData.GetInstance().frmGame_ = form;
			FormManager manager = FormManager.GetInstance();
			manager.Push(form);
			int frames = 3;
			for (int i = 0; i < frames; i++)
			{
				manager.RunFrame();
			}
			form.SetTouchValue(MUSIC_VOLUME, 3);
			Console.WriteLine("frames run: " + frames);
			Console.WriteLine("music volume: " + form.GetTouchValue(MUSIC_VOLUME, 0));
			Console.WriteLine("top form: " + AppData.GetInstance().IsTopForm(form));
		}
	}
}
