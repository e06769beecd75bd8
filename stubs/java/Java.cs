// Stand-in for the in-house Java-port helpers (java.lang, java.util): the members the game calls, written from its calls.
using System.Collections.Generic;

namespace java.lang
{
	public static class JString
	{
		public static string ValueOf(object o)
		{
			return o == null ? "null" : o.ToString();
		}
	}

	public static class JMath
	{
		public static int Abs(int v)
		{
			return v < 0 ? -v : v;
		}

		public static long Abs(long v)
		{
			return v < 0 ? -v : v;
		}
	}

	public static class JInteger
	{
		public static string ToString(int v)
		{
			return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public static int ParseInt(string s)
		{
			return int.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public static class StringEx
	{
		public static int Length(string s)
		{
			return s.Length;
		}

		public static string SubstringJ(string s, int begin, int end)
		{
			return s.Substring(begin, end - begin);
		}

		public static char CharAt(string s, int index)
		{
			return s[index];
		}
	}
}

namespace java.util
{
	public static class JTool
	{
		// Builds a jagged array of any depth, as Java's new T[a][b][c] does.
		public static T MakeArray<T>(params int[] dims)
		{
			return (T)(object)Make(typeof(T), dims, 0);
		}

		static System.Array Make(System.Type type, int[] dims, int depth)
		{
			System.Type element = type.GetElementType();
			System.Array a = System.Array.CreateInstance(element, dims[depth]);
			if (depth + 1 < dims.Length)
			{
				for (int i = 0; i < dims[depth]; i++)
				{
					a.SetValue(Make(element, dims, depth + 1), i);
				}
			}
			return a;
		}
	}

	public class Vector<T>
	{
		readonly List<T> items_ = new List<T>();

		public void AddElement(T item)
		{
			items_.Add(item);
		}

		public int Size()
		{
			return items_.Count;
		}

		public void RemoveElementAt(int index)
		{
			items_.RemoveAt(index);
		}

		public T ElementAt(int index)
		{
			return items_[index];
		}
	}

	public class Random
	{
		readonly System.Random random_ = new System.Random();

		public int NextInt()
		{
			return random_.Next(int.MinValue, int.MaxValue);
		}
	}
}
