// Stand-in for the framework's renderer (kairo.unity.ui): nothing is drawn on a screen; each drawing call is kept as one
// text line in log_ for a caller to read. Images are named placeholders; fonts measure text from their size.
using System.Collections.Generic;
using System.Globalization;

namespace kairo.unity.ui
{
	public class Image
	{
		readonly string name_;

		public Image(string name)
		{
			name_ = name;
		}

		public override string ToString()
		{
			return name_;
		}
	}

	public class Font
	{
		int size_;

		public Font(int size)
		{
			size_ = size;
		}

		public int GetSize()
		{
			return size_;
		}

		public void SetSize(int size, bool useExt)
		{
			size_ = size;
		}

		// A half-width (ASCII) character is half the size wide, any other character the whole size.
		public int StringWidth(string s)
		{
			int w = 0;
			foreach (char c in s)
			{
				w += c < 128 ? size_ / 2 : size_;
			}
			return w;
		}

		public int StringWidth2(string s)
		{
			return StringWidth(s);
		}
	}

	public class Matrix
	{
		readonly float[] values_;

		Matrix(params float[] values)
		{
			values_ = values;
		}

		public static Matrix ScaleTemporary(float sx, float sy, float cx, float cy)
		{
			return new Matrix(sx, sy, cx, cy);
		}

		public override string ToString()
		{
			return "scale " + string.Join(" ", values_);
		}
	}

	public class Graphics
	{
		public readonly List<string> log_ = new List<string>();

		int color_ = GetColorOfRGB(0, 0, 0);

		Font font_ = new Font(12);

		readonly Stack<Font> fonts_ = new Stack<Font>();

		public void Log(string call, params object[] args)
		{
			string line = call;
			foreach (object a in args)
			{
				line += " " + System.Convert.ToString(a, CultureInfo.InvariantCulture);
			}
			log_.Add(line);
		}

		public static int GetColorOfRGB(int r, int g, int b)
		{
			return unchecked((int)0xFF000000) | (r << 16) | (g << 8) | b;
		}

		public void SetColor(int r, int g, int b)
		{
			SetColor(GetColorOfRGB(r, g, b));
		}

		public void SetColor(int color)
		{
			color_ = color;
			Log("SetColor", (color & 0xFFFFFF).ToString("X6"));
		}

		public int GetColor()
		{
			return color_;
		}

		public void FillRect(float x, float y, float w, float h)
		{
			Log("FillRect", x, y, w, h);
		}

		public void DrawRect(float x, float y, float w, float h)
		{
			Log("DrawRect", x, y, w, h);
		}

		public void DrawImage(Image img, float x, float y, int sx, int sy, int w, int h)
		{
			Log("DrawImage", img, x, y, sx, sy, w, h);
		}

		public void DrawScaledImage(Image img, float x, float y, float w, float h, int sx, int sy, int sw, int sh)
		{
			Log("DrawScaledImage", img, x, y, w, h, sx, sy, sw, sh);
		}

		public void DrawString(string s, float x, float y)
		{
			DrawString(s, x, y, 0);
		}

		public void DrawString(string s, float x, float y, int anchor)
		{
			Log("DrawString", s, x, y, anchor);
		}

		public void DrawString2(string s, float x, float y)
		{
			DrawString2(s, x, y, 0, color_);
		}

		public void DrawString2(string s, float x, float y, int outline, int color)
		{
			Log("DrawString2", s, x, y, outline, (color & 0xFFFFFF).ToString("X6"));
		}

		public void SetClip(float x, float y, float w, float h)
		{
			Log("SetClip", x, y, w, h);
		}

		public void ClearClip()
		{
			Log("ClearClip");
		}

		public Font GetFont()
		{
			return font_;
		}

		public Font GetFont(string name)
		{
			return font_;
		}

		public void SetFont(Font font)
		{
			font_ = font;
			Log("SetFont", font.GetSize());
		}

		public void PushFont(int size)
		{
			fonts_.Push(font_);
			SetFont(new Font(size));
		}

		public void PopFont()
		{
			SetFont(fonts_.Pop());
		}

		public void PushBlendMode(int mode, int r, int g, int b, int a)
		{
			Log("PushBlendMode", mode, r, g, b, a);
		}

		public void PopBlendMode()
		{
			Log("PopBlendMode");
		}

		public void PushRenderMode(int mode, int p1, int p2)
		{
			Log("PushRenderMode", mode, p1, p2);
		}

		public void PopRenderMode()
		{
			Log("PopRenderMode");
		}

		public void PushMatrix(Matrix m)
		{
			Log("PushMatrix", m);
		}

		public void PopMatrix()
		{
			Log("PopMatrix");
		}
	}

	public class Sprite
	{
		public void DrawFrame(Graphics g, float x, float y, Image img, int frame, int flag)
		{
			g.Log("DrawFrame", img, x, y, frame, flag);
		}
	}

	public class TextFormat
	{
		readonly string format_;

		TextFormat(string format)
		{
			format_ = format;
		}

		public static TextFormat Create(string format)
		{
			return new TextFormat(format);
		}

		public override string ToString()
		{
			return format_;
		}
	}

	public class TouchEvent
	{
	}

	// The screen's key state: KeyClick presses keys, DecideKeyState takes them as this frame's keys.
	public class Canvas
	{
		static readonly Canvas instance_ = new Canvas();

		int clicked_;

		public int keyState_;

		public bool linearFilter_;

		readonly kairo.unity.surface.SurfaceManager surfaceManager_ = new kairo.unity.surface.SurfaceManager();

		public static Canvas GetInstance()
		{
			return instance_;
		}

		public void KeyClick(int keyBits)
		{
			clicked_ |= keyBits;
		}

		public void DecideKeyState()
		{
			keyState_ = clicked_;
			clicked_ = 0;
		}

		public void SetLinearFilterEnable(bool enable)
		{
			linearFilter_ = enable;
		}

		public kairo.unity.surface.SurfaceManager GetSurfaceManager()
		{
			return surfaceManager_;
		}
	}
}
