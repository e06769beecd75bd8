using form;
using kairo.unity.util;
using Xunit;

namespace Game.Tests
{
	public class FormatTests : GameTest
	{
		[Fact]
		public void AScreenFormatsAMoneyLine()
		{
			MyFormBase form = StartForm();
			string line = MyFormBase.LT("<0> <1>: <2>", form.AddZero(7, 3) + "\t" + MyFormBase.Format(MyFormBase.UNI("人", 1500), 8) + "\t" + MyFormBase.YEN(12345));
			Assert.Equal("007   1,500人: 12,345万", line);
		}

		[Fact]
		public void UnitPutsSeparatorsAndKeepsTheSign()
		{
			Assert.Equal("-1,234,567", MyFormBase.Unit(-1234567));
			Assert.Equal(("999", "1,000", "0"), (MyFormBase.Unit(999), MyFormBase.Comma(1000), MyFormBase.Comma(0)));
			Assert.Equal("-1234", MyFormBase.Unit(-1234, false));
			Assert.Equal(("-12345個", "1234"), (MyFormBase.UNI("個", -12345, false), new MyFormBase().AddZero(1234, 3)));
			Assert.Equal(("  -7", "007"), (MyFormBase.Format(-7L, 4), MyFormBase.Format(7, 3, '0')));
		}

		[Fact]
		public void LtFillsPlacesFromTabsAndReplaceClearsThem()
		{
			Assert.Equal("B and A", MyFormBase.LT("<1> and <0>", "A\tB"));
			Assert.Equal("3本", MyFormBase.LT("<0>本", 3));
			Assert.Equal(("<0>x", "x"), (MyFormBase.LT("<0>x"), MyFormBase.Replace("<0>x")));
			Assert.Equal("a-b", MyFormBase.Replace("a+b", "+", "-"));
		}

		[Fact]
		public void YenShowsManInJapaneseTypeLanguagesAndKiloYenElsewhere()
		{
			foreach (string code in new[] { "ja", "zh-Hans", "KO", "th", "ar" })
			{
				Language.code_ = code;
				Assert.Equal((true, false), (MyFormBase.Jp(), MyFormBase.En()));
				Assert.Equal("12,345万", MyFormBase.YEN(12345));
			}
			Assert.Equal(("12345万円", "500円", @"\1,500"), (MyFormBase.YEN("万円", 12345, false), MyFormBase.YEN("円", 500), MyFormBase.YEN(@"\", 1500)));
			Language.code_ = "en";
			Assert.Equal((false, true), (MyFormBase.Jp(), MyFormBase.En()));
			Assert.Equal(("¥123,450K", "¥120K"), (MyFormBase.YEN(12345), MyFormBase.YEN(12, "万円")));
			Assert.Equal(("¥1,500", @"¥1500"), (MyFormBase.YEN("円", 1500), MyFormBase.YEN(@"\", 1500, false)));
		}

		[Fact]
		public void TheDollarFlagShowsDollars()
		{
			MyFormBase form = StartForm();
			form.SetTouchValue(0xA0000, 1);
			Assert.Equal(("$1,234,500", "$12300"), (MyFormBase.YEN(12345), MyFormBase.YEN("万円", 123, false)));
			Assert.Equal(("$123", "$123"), (MyFormBase.YEN("円", 12345), MyFormBase.YEN(@"\", 12345)));
			Language.code_ = "en";
			Assert.Equal("$1,200", MyFormBase.YEN(12));
			form.SetTouchValue(0xA0000, 0);
			Assert.Equal("¥120K", MyFormBase.YEN(12));
		}
	}
}
