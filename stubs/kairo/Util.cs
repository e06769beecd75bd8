// Stand-in for the framework's helpers (kairo.unity.util): language, string and bit helpers, the log and the sound
// player. Translation leaves text as it is; the sound player plays nothing and keeps what it was asked to play.
using System.Collections.Generic;

namespace kairo.util
{
}

namespace kairo.unity.util
{
	public static class Language
	{
		public static string code_ = "ja";

		public static string TranslateText(string text, bool cache)
		{
			return text;
		}

		public static string GetLanguageCode()
		{
			return code_;
		}

		public static string LT(string text, string arg)
		{
			return StringUtil.Replace(TranslateText(text, true), arg);
		}
	}

	public static class StringUtil
	{
		// Fills <0> to <4> with the tab-separated fields of arg.
		public static string Replace(string text, string arg)
		{
			string[] fields = arg.Split('\t');
			for (int i = 0; i < fields.Length && i < 5; i++)
			{
				text = text.Replace("<" + i + ">", fields[i]);
			}
			return text;
		}

		public static string Replace(string text, string oldStr, string newStr)
		{
			return text.Replace(oldStr, newStr);
		}

		public static string[] Split(string text, string separator)
		{
			return text.Split(separator);
		}

		public static string FormatString(string s, int len)
		{
			return FormatString(s, len, ' ');
		}

		public static string FormatString(string s, int len, char padding)
		{
			return s.PadLeft(len, padding);
		}
	}

	public static class BitUtil
	{
		public static bool Check(int flag, int bit)
		{
			return (flag & bit) != 0;
		}
	}

	public static class Log
	{
		public static void Info(object o)
		{
			System.Console.Error.WriteLine(o);
		}
	}

	public class Sound
	{
		readonly string name_;

		public Sound(string name)
		{
			name_ = name;
		}

		public override string ToString()
		{
			return name_;
		}
	}

	public class SoundPlayer
	{
		static readonly SoundPlayer instance_ = new SoundPlayer();

		readonly int[] setVolume_ = new int[2];

		readonly bool[] setMute_ = new bool[2];

		public readonly int[] volume_ = new int[2];

		public readonly bool[] mute_ = new bool[2];

		public readonly List<Sound> played_ = new List<Sound>();

		public static SoundPlayer GetInstance()
		{
			return instance_;
		}

		public void SetVolume(int channel, int volume)
		{
			setVolume_[channel] = volume;
		}

		public void SetMute(int channel, bool mute)
		{
			setMute_[channel] = mute;
		}

		public void ReflectVolumeAndMute()
		{
			setVolume_.CopyTo(volume_, 0);
			setMute_.CopyTo(mute_, 0);
		}

		public void Play(Sound sound)
		{
			played_.Add(sound);
		}
	}
}
