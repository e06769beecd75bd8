/*
 * Holds shared static state and helpers for merchandise sales, karaoke and media royalty totals,
 * news text assembly, and the bottom info bar with its per-artist tabs. All state lives in static
 * fields that calls share. KaraokeSet reads RoyalMedia1, RoyalMedia2 and RoyalCDMoney and adds
 * into RoyalMediaVal and RoyalKaraoke. GoodsBuy moves stock into several running sales totals.
 * BottomBerScroll moves InfoIndex, which ArtistBer then reads to highlight the selected tab.
 * FontSize and BackFontSize share one saved size, so they must be called in pairs and not nested.
 */
using System;
using System.Collections.Generic;

using kairo.common;
using kairo.common.cfg;
using kairo.unity;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.util;

namespace form
{
	public partial class MyFormBase : kairo.unity.form.FormBase
	{
		internal const int FALL_TIME = 60;
        internal static int RoyalCDMoney;

		internal static int RoyalMedia1;
		internal const int NEWS_RANC3 = 11;

		internal static int RoyalMedia2;
		internal const int NEWS_RANC5 = 12;

		internal static int RoyalKaraoke;
		internal static int RoyalMediaVal;
		internal const int NEWS_100MAN = 14;

		internal const int NEWS_500MAN = 15;

		internal static int RecordMax;
		internal static int LiveGoodsSales;
		internal static int EigyoMax;
		internal static int EventSuzi;

		internal static kairo.unity.ui.Font font;

		internal static int ZyuminIndex;
		internal static string[] NewsText = new string[120];
		internal static string newsGoods;
		internal const int NEWS_FAN2 = 17;

		internal static int PointerTime;
		internal static int ArtistIndex;
		internal static int HumanIndex;
		internal static int InfoMax;
		internal static int InfoTime;
		internal static int InfoKeyFlag;
		internal static int InfoIndex;
		internal static int StatusY;
		internal static int ListMax;
		internal static kairo.unity.ui.Image imgMain;
		internal const int NEWS_FAN4 = 19;

		internal static kairo.unity.ui.Image imgButton;
		internal const int NEWS_SERVICE = 20;

		internal static kairo.unity.ui.Image imgTab;
		internal const int NEWS_SIGNNAGE = 21;

		internal const int NEWS_SIGNKAI = 22;

		internal const int NEWS_ENCORE = 23;

		internal const int NEWS_KUTIPAKU = 24;

		internal const int NEWS_TROPHY3 = 26;

		internal static int ModeForm;
		internal static int FormX;
		internal static int MainMode;
		/// <summary>
		/// Ignores index and sums CallZyuminParaNow over parameter slots 0 to 3 for whatever
		/// ZyuminIndex was last set to.
		/// </summary>
		public static int ArtistPara( int index )
		{
			int num = 0;
			for( int i = 0; i < 4; i++ )
			{
				num += CallZyuminParaNow( ZyuminIndex, i );
			}

			return num;
		}

		/// <summary>
		/// val is first capped at current stock, so a request of 5 with stock 3 and GoodsRieki 100
		/// sells 3 and adds 300 to each of the three period slots. Mode 0 adds to live counts and
		/// LiveGoodsSales, and mode 1 goes through Calcu and GoodsExp. Any other mode skips both
		/// but still updates every total.
		/// </summary>
		public static void GoodsBuy( int index, int val, int mode )
		{
			if( GoodsZaiko[index] < val )
			{
				val = GoodsZaiko[index];
			}

			if( mode == 0 )
			{
				GoodsLive[index] += val;
				LiveGoodsSales += ( GoodsRieki[index] * val );
			}
			else if( mode == 1 )
			{
				Calcu( GoodsRieki[index] * val, 4 );
				GoodsExp[index] += val;
			}

			GoodsMonthHanbai_[index] += val;
			GoodsHanbai[index][0] += val;
			GoodsHanbai[index][1] += val;
			GoodsHanbai[index][2] += val;
			GoodsUriage[index][0] += GoodsRieki[index] * val;
			GoodsUriage[index][1] += GoodsRieki[index] * val;
			GoodsUriage[index][2] += GoodsRieki[index] * val;
			GoodsMatomeHanbai[0] += val;
			GoodsMatomeHanbai[1] += val;
			GoodsMatomeHanbai[2] += val;
			GoodsZaiko[index] -= val;
			// The sold-out flag is raised once, when stock first reaches zero, and nothing here
			// clears it.
			if( GoodsZaiko[index] <= 0 && GoodsUrikireFlag[index] == 0 )
			{
				GoodsUrikireFlag[index] = 1;
			}

			GoodsMatomeKingaku[0] += GoodsRieki[index] * val;
			GoodsMatomeKingaku[1] += GoodsRieki[index] * val;
			GoodsMatomeKingaku[2] += GoodsRieki[index] * val;
		}

		public static void ServiceReset()
		{
			// Every row is walked to the length of row ArtistIndex, not to its own length.
			for( int i = 0; i < ArtistMax; i++ )
			{
				for( int j = 0; j < ZyuminService[ArtistIndex].Length; j++ )
				{
					ZyuminService[i][j] = 1;
				}
			}
		}

		/// <summary>
		/// Counts artist slots that hold a human, where -1 marks an empty slot.
		/// </summary>
		public static int ArtistVal()
		{
			int num = 0;
			for( int i = 0; i < ArtistHuman.Length; i++ )
			{
				if( ArtistHuman[i] != -1 )
				{
					num++;
				}
			}

			return num;
		}

		/// <summary>
		/// Same count, but when slot 0 is empty the count jumps from 1 to 3. For {-1, 5} it returns
		/// 3, and for {-1, 5, 7} it returns 4, because counting continues after the jump.
		/// </summary>
		public static int ArtistVal2()
		{
			int num = 0;
			for( int i = 0; i < ArtistHuman.Length; i++ )
			{
				if( ArtistHuman[i] != -1 )
				{
					num++;
				}

				if( ArtistHuman[0] == -1 && num == 1 )
				{
					num = 3;
				}
			}

			return num;
		}

		/// <summary>
		/// Builds tab-separated fields for the news event from HumanIndex, ZyuminIndex and
		/// newsGoods, so these must be set first. Unlisted events return OfficeName alone, and
		/// event 7 returns the preset NewsText entry at EventSuzi.
		/// </summary>
		public static string NewsTextSet( int eventVal )
		{
			string result = string.Empty;
			switch( eventVal )
			{
			default:
				result = OfficeName;
				break;
			case 1:
				result = OfficeName + "\t" + ZyuminName[HumanZyumin[HumanIndex]] + "\t" + ThemaName[HumanNewCDThemaIndex[HumanIndex]];
				break;
			case 5:
				result = OfficeName + "\t" + newsGoods + "\t" + SyogoName[ZyuminSyogoIndex[ZyuminIndex]][5] + "\t" + ZyuminName[ZyuminIndex];
				break;
			case 7:
				result = NewsText[EventSuzi];
				break;
			case 9:
			case 13:
			case 14:
			case 15:
			case 21:
				result = OfficeName + "\t" + ZyuminName[ZyuminIndex];
				break;
			case 16:
			case 17:
			case 18:
			case 19:
			case 24:
				result = ZyuminName[ZyuminIndex];
				break;
			}

			return result;
		}

		/// <summary>
		/// Values 16 to 19 put a 6 on row 0 to 3 in turn, 2 on the neighbouring rows and 0
		/// elsewhere, in both columns. Other values leave NinkiHenka untouched.
		/// </summary>
		public static void FanLetterNinkiSet( int val )
		{
			switch( val )
			{
			case 16:
				NinkiHenka[0][0] = 6;
				NinkiHenka[1][0] = 2;
				NinkiHenka[2][0] = 0;
				NinkiHenka[3][0] = 0;
				NinkiHenka[0][1] = 6;
				NinkiHenka[1][1] = 2;
				NinkiHenka[2][1] = 0;
				NinkiHenka[3][1] = 0;
				break;
			case 17:
				NinkiHenka[0][0] = 2;
				NinkiHenka[1][0] = 6;
				NinkiHenka[2][0] = 2;
				NinkiHenka[3][0] = 0;
				NinkiHenka[0][1] = 2;
				NinkiHenka[1][1] = 6;
				NinkiHenka[2][1] = 2;
				NinkiHenka[3][1] = 0;
				break;
			case 18:
				NinkiHenka[0][0] = 0;
				NinkiHenka[1][0] = 2;
				NinkiHenka[2][0] = 6;
				NinkiHenka[3][0] = 2;
				NinkiHenka[0][1] = 0;
				NinkiHenka[1][1] = 2;
				NinkiHenka[2][1] = 6;
				NinkiHenka[3][1] = 2;
				break;
			case 19:
				NinkiHenka[0][0] = 0;
				NinkiHenka[1][0] = 0;
				NinkiHenka[2][0] = 2;
				NinkiHenka[3][0] = 6;
				NinkiHenka[0][1] = 0;
				NinkiHenka[1][1] = 0;
				NinkiHenka[2][1] = 2;
				NinkiHenka[3][1] = 6;
				break;
			}
		}

		/// <summary>
		/// Sets ZyuminIndex as a side effect, then builds a score from popularity, CD count,
		/// parameters and records. The score is bent through a piecewise curve and turned into a
		/// karaoke figure and a media figure.
		/// </summary>
		public void KaraokeSet( int human )
		{
			int num = 0;
			int num2 = 0;
			ZyuminIndex = HumanZyumin[human];
			int num3 = 0;
			for( int i = 0; i < 8; i++ )
			{
				// i % 4 and i / 4 walk popularity cells [0..3][0..1]. Each cell is divided by 14
				// before summing, so cells under 14 add nothing.
				num3 += ZyuminNinki[ZyuminIndex][i % 4][i / 4] / 14;
			}

			num += num3;
			// The 180 cap covers only the popularity part, and later terms can push num higher.
			if( num > 180 )
			{
				num = 180;
			}

			int num4 = 0;
			// The CD bonus applies only to 5 or fewer CDs, so 5 CDs gives 15 but 6 gives 0.
			if( ZyuminCDMax[ZyuminIndex] <= 5 )
			{
				num4 += ZyuminCDMax[ZyuminIndex] * 3;
			}

			num += num4;
			int num5 = 0;
			num5 += CallZyuminParaNow( ZyuminIndex, 0 ) / 21;
			num5 += CallZyuminParaNow( ZyuminIndex, 1 ) / 22;
			num5 += CallZyuminParaNow( ZyuminIndex, 2 ) / 17;
			num5 += CallZyuminParaNow( ZyuminIndex, 3 ) / 15;
			num += num5;
			int num6 = 0;
			// Each positive record among the first RecordMax adds 8, and the record at
			// RecordPointIndex[10] adds another 10 if positive.
			for( int j = 0; j < RecordMax; j++ )
			{
				if( ZyuminToroRecord[ZyuminIndex][j] > 0 )
				{
					num6 += 8;
				}
			}

			if( ZyuminToroRecord[ZyuminIndex][RecordPointIndex[10]] > 0 )
			{
				num6 += 10;
			}

			num += num6;
			// Example: score 100 gives 80 + 20*30/40 = 95, and score 140 gives 110 + 20*30/40 =
			// 125.
			if( num < 20 )
			{
				num = 20;
			}

			// Above 80 each 40-wide band rises with slope 3/4, and from 240 the slope is 2/3. For
			// example, 250 gives 200 + 10*40/60 = 206.
			if( num < 80 )
			{
				num2 = num;
			}
			else if( num < 120 )
			{
				num2 = 80 + ( num - 80 ) * 30 / 40;
			}
			else if( num < 160 )
			{
				num2 = 110 + ( num - 120 ) * 30 / 40;
			}
			else if( num < 200 )
			{
				num2 = 140 + ( num - 160 ) * 30 / 40;
			}
			else if( num < 240 )
			{
				num2 = 170 + ( num - 200 ) * 30 / 40;
			}
			else
			{
				num2 = 200 + ( num - 240 ) * 40 / 60;
			}

			// Because num is at least 20, num2 starts at 20 or more, and this range lifts 20 to 29
			// up to 30 and caps at 300.
			if( num2 > 300 )
			{
				num2 = 300;
			}

			if( num2 < 30 )
			{
				num2 = 30;
			}

			int num7 = 0;
			if( num2 > 0 )
			{
				// For num = num2 = 50 this gives 500 + 25 = 525, then 525*50/100 = 262, plus
				// Rndm(26), then halved below.
				num7 = num2 * 10 + num2 * num2 / 100;
				num7 = num7 * num / 100;
				if( num7 < 10 )
				{
					num7 = 1 + Rndm( 10 );
				}

				if( num7 / 10 > 0 )
				{
					num7 += Rndm( num7 / 10 );
				}
			}

			num7 = num7 * 50 / 100;
			int num8 = 0;
			// Only humans 0 and 1 carry a media count, and others keep a multiplier of 1.0. A
			// count of 6 gives 1.6, which enables the 1.3 karaoke boost, and counts of 13 or more
			// cap at 2.3.
			if( human == 0 )
			{
				num8 = RoyalMedia1;
			}
			else if( human == 1 )
			{
				num8 = RoyalMedia2;
			}

			double num9 = 1.0;
			num9 = 1.0 + (double)num8 / 10.0;
			if( num9 > 2.3d )
			{
				num9 = 2.3d;
			}

			// The media royalty uses only the popularity part num3, not the full score.
			RoyalMediaVal += (int)( ( num3 * 4 + RoyalCDMoney / 14 ) * num9 );
			if( num9 >= 1.6 )
			{
				// With num7 = 262, 262*3000/2500 = 314 in integer math, plus RoyalCDMoney/8, times
				// 1.3.
				RoyalKaraoke += (int)( ( num7 * 3000 / 2500 + RoyalCDMoney / 8 ) * 1.3d );
			}
			else
			{
				RoyalKaraoke += num7 * 3000 / 2500 + RoyalCDMoney / 8;
			}
		}

		/// <summary>
		/// Returns px - 160*pos - tx2. With Sswitch 0, pos is t % max. Otherwise the order within
		/// each block of max is reversed, so with max 3 the values t = 0, 1, 2, 3 give pos 2, 1, 0,
		/// 2.
		/// </summary>
		public int HumanStallRow( int t, int px, int max, int tx2, int Sswitch )
		{
			int num = 0;
			if( Sswitch == 0 )
			{
				num = px + t % max * -160 - tx2;
			}
			else
			{
				num = px + Math.Abs( t - ( max * ( t / max + 1 ) - 1 ) ) % max * -160 - tx2;
			}

			return num;
		}

		/// <summary>
		/// Stretches the 65-wide middle of the sprite over the whole rect, then overlays 5-pixel
		/// caps from the 7-wide sprite ends. flag true uses sprite row 0, and false uses row 26.
		/// </summary>
		public void ButtonDraw( Graphics g, int x, int y, int w, int h, bool flag )
		{
			int num = ( !flag ) ? 26 : 0;
			g.DrawScaledImage( imgButton, (float)x, (float)y, (float)w, (float)h, 7, num, 65, 26 );
			g.DrawScaledImage( imgButton, (float)x, (float)y, 5f, (float)h, 0, num, 7, 26 );
			g.DrawScaledImage( imgButton, (float)( x + w - 5 ), (float)y, 5f, (float)h, 72, num, 7, 26 );
		}

		/// <summary>
		/// The first matching CD name sets FormX to its group of six and StatusY to its place in
		/// that group, so entry 13 gives 2 and 1. No match leaves both unchanged, and exceptions
		/// are logged and swallowed.
		/// </summary>
		public void SelectMusic( int index, string name )
		{
			try
			{
				int num = 0;
				while( num < HumanCDName[index].Length )
				{
					if( HumanCDName[index][num] == name )
					{
						FormX = num / 6;
						StatusY = num % 6;
						break;
					}

					num++;
				}
			}
			catch( Exception ex )
			{
				Log.Info( ex );
			}
		}

		/// <summary>
		/// The parameters are unused. List is filled with 0 to EigyoMax-1, and ListMax ends equal
		/// to EigyoMax.
		/// </summary>
		public void ListSet( int max, bool flag1, bool flag2 )
		{
			ListMax = 0;
			for( int i = 0; i < EigyoMax; i++ )
			{
				List[ListMax++] = i;
			}
		}

		public static void LogD( string s )
		{
			if( Config.PRINT )
			{
				Log.Info( s );
			}
		}

		/// <summary>
		/// Maps ratings -2 to 2 for the goods and the current title to labels, and any other value
		/// gives the dash label. Any non-dash result sets the matching GoodsCombiHidden entry to 1.
		/// </summary>
		public static string GoodsCombiSet( int index )
		{
			string text = string.Empty;
			if( GoodsCombi[index][ZyuminSyogoIndex[ZyuminIndex]] == 2 )
			{
				text = LT( "最良" );
			}
			else if( GoodsCombi[index][ZyuminSyogoIndex[ZyuminIndex]] == 1 )
			{
				text = LT( "良い" );
			}
			else if( GoodsCombi[index][ZyuminSyogoIndex[ZyuminIndex]] == 0 )
			{
				text = LT( "普通" );
			}
			else if( GoodsCombi[index][ZyuminSyogoIndex[ZyuminIndex]] == -1 )
			{
				text = LT( "悪い" );
			}
			else if( GoodsCombi[index][ZyuminSyogoIndex[ZyuminIndex]] == -2 )
			{
				text = LT( "最悪" );
			}
			else
			{
				text = LT( "－" );
			}

			if( text != LT( "－" ) )
			{
				GoodsCombiHidden[index][ZyuminSyogoIndex[ZyuminIndex]] = 1;
			}

			return text;
		}

		/// <summary>
		/// Mode 0 steps forward by one, and other modes jump to val. With InfoMax 2 and InfoIndex
		/// 1, stepping gives 2, which counts as a change and sets the pointer from entry 0, then
		/// wraps to 0 with InfoKeyFlag 1.
		/// </summary>
		public static void BottomBerScroll( int mode, int val )
		{
			int infoIndex = InfoIndex;
			if( mode == 0 )
			{
				InfoIndex++;
			}
			else
			{
				InfoIndex = val;
			}

			// The negative clamp runs before the change check, and the wrap to 0 runs after it, so
			// a wrap still triggers the pointer setup, for the first entry.
			if( InfoIndex < 0 )
			{
				InfoIndex = 0;
			}

			if( infoIndex != InfoIndex )
			{
				InfoKeyFlag = 3;
				InfoTime = 10;
				PointerObjec = -1;
				int info = InfoIndex < InfoMax ? InfoIndex : 0;
				// The pointer targets the artist's object only for mode 0 entries whose slot holds
				// a human.
				if( InfoMode[info] == 0 && ArtistHuman[InfoList[info]] >= 0 )
				{
					PointerObjec = HumanObjec[ArtistHuman[InfoList[info]]];
					PointerTime = 60;
				}
			}

			if( InfoIndex >= InfoMax )
			{
				InfoIndex = 0;
				InfoKeyFlag = 1;
			}
		}

		/// <summary>
		/// Draws tab t5 at x = t5*120, y = 168, and the selected tab takes sprite row 23. Only tabs
		/// 0 and 1 have button flags.
		/// </summary>
		public static void ArtistBer( Graphics g, int t5 )
		{
			int num = ArtistHuman[t5];
			int num2 = -1;
			int ty = 168;
			int num3 = t5 * 120;
			font = g.GetFont();
			int val = ( InfoIndex != t5 ) ? 0 : 23;
			g.DrawImage( imgTab, (float)num3, (float)ty, 0, val, 120, 23 );
			int num4 = 0;
			if( t5 == 0 )
			{
				num4 = ButtonArtistFlag1;
			}

			if( t5 == 1 )
			{
				num4 = ButtonArtistFlag2;
			}

			// Flag 1 plays a growing, fading flash. The counter gains 2 per call and resets both
			// flags on reaching 20, so the flash lasts about ten calls. Flag 2 draws a steady
			// highlight.
			if( num4 == 1 )
			{
				ButtonArtistCount += 2;
				int num5 = ButtonArtistCount;
				if( num5 >= 20 )
				{
					ButtonArtistCount = 0;
					ButtonArtistFlag1 = 0;
					ButtonArtistFlag2 = 0;
				}

				g.PushBlendMode( 1, 255, 255, 255, 200 );
				g.PushRenderMode( 1, 255 - num5 * 10, num5 * 10 );
				float tx2 = 1f + (float)( (double)num5 / 100.0 );
				float ty2 = 1f + (float)( (double)num5 / 30.0 );
				g.PushMatrix( kairo.unity.ui.Matrix.ScaleTemporary( tx2, ty2, 0f, 0f ) );
				// Source row 23 - t5*23 gives tab 0 row 23 and tab 1 row 0.
				g.DrawImage( imgTab, (float)( num3 - num5 / 3 ), (float)( ty - num5 / 3 ), 0, 23 - t5 * 23, 120, 23 );
				g.PopMatrix();
				g.PopBlendMode();
				g.PopRenderMode();
			}
			else if( num4 == 2 )
			{
				g.PushBlendMode( 1, 255, 255, 255, 200 );
				g.DrawImage( imgTab, (float)num3, (float)ty, 0, 23 - t5 * 23, 120, 23 );
				g.PopBlendMode();
			}

			// Other negative values besides -1 draw only the tab.
			if( num >= 0 )
			{
				num2 = HumanZyumin[num];
				int type = 3;
				// Type 25 is used when energy is below TiredAll. A selected tab overrides it,
				// alternating 24 and 3 over each 38 counts of ButtonCount, and a taller clip lets
				// the figure rise 7 pixels.
				if( HumanKiryokuNow[num] < TiredAll )
				{
					type = 25;
				}

				if( InfoIndex == t5 )
				{
					g.SetClip( num3 + 4, ty + 1 - 10, 30f, 42f );
				}
				else
				{
					g.SetClip( num3 + 4, ty + 1, 30f, 22f );
				}

				int num6 = 0;
				if( InfoIndex == t5 )
				{
					if( ButtonCount % 38 <= 19 )
					{
						type = 24;
					}
					else
					{
						type = 3;
					}

					num6 = 7;
				}

				DrawHuman( g, num3 + 8, ty + 2 - num6, ZyuminGraph[num2], type, 0 );
				g.ClearClip();
				font.SetSize( 10, useExt: true );
				g.SetFont( font );
				g.SetColor( 30, 30, 30 );
				g.DrawString( ZyuminName[num2], (float)( num3 + 36 ), (float)( ty + 8 ) );
				// The bar width scales as max*60/500, so a maximum of 500 gives 60 pixels.
				DrawProcess( g, num3 + 58, ty + 19, HumanKiryokuMax[num] * 60 / 500, HumanKiryokuNow[num], HumanKiryokuMax[num], 0 );
				font.SetSize( 12, useExt: true );
				g.SetFont( font );
				g.SetColor( 255, 120, 30 );
				font.SetSize( 7, useExt: true );
				g.SetFont( font );
				// The label needs four things: no new CD time of 1 to 3, no sale or more than
				// NewCDStopDay since the last CD day, energy at least TiredNewCD, and SinkyokuFlag
				// at 0.
				if( ( HumanNewCDTime[num] <= 0 || HumanNewCDTime[num] > 3 ) && ( HumanHanbai[num] < 0 || TimeDay - HumanCDDay[num][0] > NewCDStopDay ) && HumanKiryokuNow[num] >= TiredNewCD && SinkyokuFlag[num] == 0 )
				{
					g.DrawString( LT( "新曲OK" ), (float)( num3 + 96 ), (float)( ty + 5 ) );
				}

				g.SetColor( 60, 100, 200 );
				font.SetSize( 12, useExt: true );
				g.SetFont( font );
			}
			else if( num == -1 )
			{
				g.SetColor( 30, 30, 30 );
				font.SetSize( 10, useExt: true );
				g.SetFont( font );
				g.DrawString( LT( "新人を募集" ), (float)( num3 + 74 ), (float)( ty + 9 ), 2 );
				font.SetSize( 12, useExt: true );
				g.SetFont( font );
			}

			// The touch area is y 156 to 192, wider than the tab, and is registered only when both
			// modes are 0.
			if( MainMode == 0 && ModeForm == 0 )
			{
				kairo.unity.surface.GameView.AddTouch( g, 33, num3, 156, 120, 36, t5 );
			}
		}

		/// <summary>
		/// Allows 100 per level, capped at 999, so level 10 gives 999 instead of 1000.
		/// </summary>
		public static int GoodsJougen( int index )
		{
			int num = GoodsLevel[index] * 100;
			if( num >= 999 )
			{
				num = 999;
			}

			return num;
		}

		/// <summary>
		/// A single saved slot, so a second FontSize call before BackFontSize loses the first size.
		/// </summary>
		private static int fontSize_;

		public static void FontSize( Graphics g, int size )
		{
			Font font = g.GetFont();
			fontSize_ = font.GetSize();
			font.SetSize( size, useExt: true );
			g.SetFont( font );
		}

		public static void BackFontSize( Graphics g )
		{
			Font font = g.GetFont();
			font.SetSize( fontSize_, useExt: true );
			g.SetFont( font );
		}

		public static void DrawKiwami( Graphics g, int x, int y )
		{
			// Chinese and the default share one sprite region, while English uses another drawn 2
			// pixels lower.
			if( Language.GetLanguageCode() == "zh" || Language.GetLanguageCode() == "zh-CN" )
			{
				g.DrawImage( imgMain, (float)x, (float)y, 204, 76, 11, 12 );
			}
			else if( En() )
			{
				g.DrawImage( imgMain, (float)x, (float)( y + 2 ), 201, 91, 15, 12 );
			}
			else
			{
				g.DrawImage( imgMain, (float)x, (float)y, 204, 76, 11, 12 );
			}
		}
	}
}
