// Stand-in for the framework's forms (kairo.unity.form): a form stack that the host starts forms on, that Push and Pop
// work on and that draws every form onto one Graphics; the app only keeps its orientation lock.
using System.Collections.Generic;
using kairo.unity.ui;

namespace kairo.unity.form
{
	public class FormBase
	{
		public string[] softLabels_ = new string[4];

		public int offscreenResets_;

		public virtual bool Init()
		{
			return false;
		}

		public virtual bool Update()
		{
			return false;
		}

		public virtual void Draw(Graphics g)
		{
		}

		public virtual bool Resume()
		{
			return false;
		}

		public virtual bool Finish()
		{
			return false;
		}

		public virtual int GetTouchValue(int type, int index)
		{
			return 0;
		}

		public virtual void SetTouchValue(int type, int value)
		{
		}

		public bool Push(FormBase form)
		{
			return FormManager.GetInstance().Push(form);
		}

		public bool Pop()
		{
			return FormManager.GetInstance().Pop(this);
		}

		public void SetSoftLabel(string left, string right, string left2, string right2)
		{
			softLabels_ = new string[] { left, right, left2, right2 };
		}

		public void ResetOffscreenImage()
		{
			offscreenResets_++;
		}
	}

	public class SubForm : FormBase
	{
		public string text_;

		public string cmds_;

		public int defaultSelect_;

		public static SubForm MakeDialog(string text)
		{
			return MakeDialog(text, null, 0);
		}

		public static SubForm MakeDialog(string text, string cmds)
		{
			return MakeDialog(text, cmds, 0);
		}

		public static SubForm MakeDialog(string text, string cmds, int defaultSelect)
		{
			return new SubForm { text_ = text, cmds_ = cmds, defaultSelect_ = defaultSelect };
		}
	}

	public class FormManager
	{
		static readonly FormManager instance_ = new FormManager();

		public readonly List<FormBase> forms_ = new List<FormBase>();

		public readonly Graphics screen_ = new Graphics();

		public static FormManager GetInstance()
		{
			return instance_;
		}

		public bool Push(FormBase form)
		{
			forms_.Add(form);
			form.Init();
			return true;
		}

		public bool Pop(FormBase form)
		{
			if (!forms_.Remove(form))
			{
				return false;
			}
			form.Finish();
			if (forms_.Count > 0)
			{
				GetTopForm().Resume();
			}
			return true;
		}

		public FormBase GetTopForm()
		{
			return forms_.Count > 0 ? forms_[forms_.Count - 1] : null;
		}

		public void DrawAllForms()
		{
			foreach (FormBase form in forms_.ToArray())
			{
				form.Draw(screen_);
			}
		}

		// One frame of the host: the top form updates, then every form draws.
		public void RunFrame()
		{
			GetTopForm()?.Update();
			DrawAllForms();
		}
	}

	public interface IApplication
	{
		static readonly IApplication current_ = new Application();

		static IApplication GetCurrentApp()
		{
			return current_;
		}

		void SetOrientation(int orientation);

		int GetOrientation();
	}

	// The device's screen: it faces one way, and SetOrientation locks it there (-1 lets it turn).
	public class Application : IApplication
	{
		public int orientation_;

		public int orientationLock_ = -1;

		public void SetOrientation(int orientation)
		{
			orientationLock_ = orientation;
		}

		public int GetOrientation()
		{
			return orientation_;
		}
	}
}
