// Stand-in for the framework's surfaces (kairo.unity.surface): the game view that keeps touch areas, the pad, and the
// surface manager that would turn the screen.
using System.Collections.Generic;
using kairo.unity.ui;

namespace kairo.unity.surface
{
	public class GameView
	{
		public static void AddTouch(Graphics g, int id, int x, int y, int w, int h, int value)
		{
			g.Log("AddTouch", id, x, y, w, h, value);
		}
	}

	public class GamePad
	{
	}

	public class SurfaceManager
	{
		public static GameView view_ = new GameView();

		public static GamePad gpad_ = new GamePad();

		public int rotationChecks_;

		public void CheckScreenRotation(bool force)
		{
			rotationChecks_++;
		}
	}

	public class TouchEffectManager
	{
		static readonly TouchEffectManager instance_ = new TouchEffectManager();

		readonly List<GameView> surfaces_ = new List<GameView> { SurfaceManager.view_ };

		public static TouchEffectManager GetInstance()
		{
			return instance_;
		}

		public void RemoveSurface(GameView view)
		{
			surfaces_.Remove(view);
		}
	}
}
