using System;
using System.Collections.Generic;
using System.Reflection;
using form;
using kairo.unity.form;
using kairo.unity.util;
using main;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	// The jobs keep their state in MyFormBase's statics: each test starts from the state the class starts with.
	public abstract class GameTest
	{
		static readonly Dictionary<FieldInfo, object> initial_ = new Dictionary<FieldInfo, object>();

		static GameTest()
		{
			foreach (FieldInfo f in typeof(MyFormBase).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (!f.IsLiteral && !f.IsInitOnly)
				{
					initial_[f] = Copy(f.GetValue(null));
				}
			}
		}

		static object Copy(object value)
		{
			if (value is not Array array)
			{
				return value;
			}
			Array copy = (Array)array.Clone();
			for (int i = 0; i < copy.Length && copy.GetType().GetElementType().IsArray; i++)
			{
				copy.SetValue(Copy(copy.GetValue(i)), i);
			}
			return copy;
		}

		protected GameTest()
		{
			foreach (KeyValuePair<FieldInfo, object> f in initial_)
			{
				f.Key.SetValue(null, Copy(f.Value));
			}
			FormManager.GetInstance().forms_.Clear();
			Array.Clear(AppData.GetInstance().save_.ints);
			Array.Clear(AppData.GetInstance().sysSave_.ints);
			SoundPlayer.GetInstance().played_.Clear();
			Language.code_ = "ja";
		}

		// A form as the host starts it: handed to AppData as the game form and started on the form manager.
		protected static MyFormBase StartForm()
		{
			MyFormBase form = new MyFormBase();
			AppData.GetInstance().frmGame_ = form;
			FormManager.GetInstance().Push(form);
			return form;
		}
	}
}
