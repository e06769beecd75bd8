// Stand-in for the framework's speech balloon (kairo.unity.graphics): it draws through the Graphics stand-in and hands
// the space kept beside the text to the caller's delegate.
namespace kairo.unity.graphics
{
	using kairo.unity.ui;

	public class RectangleF
	{
		public float left;

		public RectangleF(float left)
		{
			this.left = left;
		}
	}

	public class Balloon
	{
		public delegate void SpaceDrawer(Graphics g, float y, RectangleF left, RectangleF right);

		readonly string text_;

		public int TextColor;

		int spaceLeft_;

		int spaceRight_;

		SpaceDrawer drawer_;

		public Balloon(string text, int color)
		{
			text_ = text;
			TextColor = color;
		}

		public void SetSpace(int top, int right, int bottom, int left, SpaceDrawer drawer)
		{
			spaceRight_ = right;
			spaceLeft_ = left;
			drawer_ = drawer;
		}

		public void Draw(Graphics g, float x, float y)
		{
			int w = g.GetFont().StringWidth(text_) + spaceLeft_ + spaceRight_;
			float left = x - w / 2;
			g.Log("Balloon", text_, left, y, w, (TextColor & 0xFFFFFF).ToString("X6"));
			if (drawer_ != null)
			{
				drawer_(g, y, new RectangleF(left), new RectangleF(left + w - spaceRight_));
			}
		}
	}
}
