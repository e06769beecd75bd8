/*
 * Holds shared helpers for the form: game-rule calculations that read and write static game state
 * (item costs, income and expense totals, a balloon queue, random numbers) and drawing routines
 * that copy sprite cells from the loaded sheets (imgMain, imgNum, imgHuman, imgProcess, imgFire,
 * imgIrai). The drawing helpers build on each other: the balloon routines and DrawHuman's debug
 * overlay call DrawYen to render numbers. Most helpers take pixel positions and a mode or flag
 * integer that picks a sheet region or an alignment.
 */
namespace form {

using java.lang;
using java.util;

using kairo;
using kairo.unity;
using kairo.unity.form;
using kairo.unity.graphics;
using kairo.unity.ui;
using kairo.unity.util;




public partial class MyFormBase : FormBase {
  /// <summary>
  /// Takes 20% of KaishaData, rounds it down to a multiple of ten and raises it to at least 30, or
  /// returns 0 when ItemData[t] is 0; e.g. KaishaData 470 gives 94, then 90, while KaishaData 100
  /// gives 20, raised to 30.
  /// </summary>
  public static int CallItemData(int t) {
    int a = KaishaData * 20 / 100;
    if ( ItemData[t] == 0 ) {
    a = 0;
    }
    else {
    a = a / 10 * 10;
    if ( a < 30 ) {
    a = 30;
    }
    }
    return a;
  }
  /// <summary>
  /// Returns 0 when TGraph is one of the listed values and 1 otherwise.
  /// </summary>
  public static int CallGraphSeibetu(int TGraph) {
    int a = 1;
    int[] b = new int[]{ 0, 6, 7, 8, 9, 14, 15, 16, 17, 22, 25, 30, 31, 32, 34, 42, 43 };
    for ( int c = 0; c < b.Length; c++ ) {
    if ( b[c] == TGraph ) {
    a = 0;
    break;
    }
    }
    return a;
  }
  /// <summary>
  /// Starts from ItemHiyou[t] and adds a surcharge only when ItemHeruka[t] is 0, then adds a
  /// KaishaOffice surcharge (1 adds 1500, 2 adds 5000, other values add nothing).
  /// </summary>
  public static int CallItemHiyou(int t) {
    int a = ItemHiyou[t];
    if ( ItemHeruka[t] == 0 ) {
    int b;
    int c = 0;
    // Counts owned items whose ItemHeruka is 0, item t included when it is owned; counts of 1 to 5
    // map to the surcharges below, and 0 or more than 5 add nothing; e.g. two such items with
    // KaishaOffice 1 add 2000 + 1500 = 3500.
    for ( b = 0; b < ItemMax; b++ ) {
    if ( ItemHeruka[b] == 0 && ItemHave[b] >= 1 ) {
    c = c + 1;
    }
    }
    if ( c == 1 ) {
    a = a + 1000;
    }
    else if ( c == 2 ) {
    a = a + 2000;
    }
    else if ( c == 3 ) {
    a = a + 6000;
    }
    else if ( c == 4 ) {
    a = a + 20000;
    }
    else if ( c == 5 ) {
    a = a + 48000;
    }
    }
    if ( KaishaOffice == 1 ) {
    a = a + 1500;
    }
    else if ( KaishaOffice == 2 ) {
    a = a + 5000;
    }
    return a;
  }
  /// <summary>
  /// Appends one balloon to the parallel arrays FukiCX, FukiCY and FukiWX; FukiMax is both the next
  /// free index and the count of queued entries.
  /// </summary>
  public static void AddFuki(int TCX, int TCY, int TWX) {
    FukiCX[FukiMax] = TCX;
    FukiCY[FukiMax] = TCY;
    FukiWX[FukiMax] = TWX;
    FukiMax = FukiMax + 1;
  
  }
  /// <summary>
  /// Maps KaishaOffice 0, 1 and 2 to the same track number; any other value falls back to 0.
  /// </summary>
  public static int SoundMainBGM() {
    int a = 0;
    if ( KaishaOffice == 0 ) {
    a = 0;
    }
    else if ( KaishaOffice == 1 ) {
    a = 1;
    }
    else if ( KaishaOffice == 2 ) {
    a = 2;
    }
    return a;
  }
  /// <summary>
  /// A non-negative amount is added to the three income slots SyusiList[TMode][0][0..2] and a
  /// negative one is added, as its magnitude, to the three expense slots [1][0..2]; Shikin always
  /// moves by the signed amount, so -500 adds 500 to each expense slot and lowers Shikin by 500.
  /// The long is cast to int first.
  /// </summary>
  public static void Calcu(long TMoney, int TMode) {
    if ( TMoney >= 0L ) {
    SyusiList[TMode][0][0] = SyusiList[TMode][0][0] + (int)TMoney;
    SyusiList[TMode][0][1] = SyusiList[TMode][0][1] + (int)TMoney;
    SyusiList[TMode][0][2] = SyusiList[TMode][0][2] + (int)TMoney;
    }
    else {
    SyusiList[TMode][1][0] = SyusiList[TMode][1][0] + (-(int)TMoney);
    SyusiList[TMode][1][1] = SyusiList[TMode][1][1] + (-(int)TMoney);
    SyusiList[TMode][1][2] = SyusiList[TMode][1][2] + (-(int)TMoney);
    }
    Shikin = Shikin + (int)TMoney;
  
  }
  /// <summary>
  /// Left-pads the decimal text with zeros to TKeta characters, e.g. (7, 3) gives "007"; text
  /// already at least TKeta long is returned unchanged.
  /// </summary>
  public string AddZero(long TNum, int TKeta) {
    string a = JString.ValueOf(TNum);
    if ( StringEx.Length(a) < TKeta ) {
    {
    int d;
    int b = TKeta - StringEx.Length(a);
    for ( d = 0; d < b; d++ ) {
    a = "0" + a;
    }
    }
    }
    return a;
  }
  /// <summary>
  /// Returns a value from 0 to RndInt-1: the remainder of NextInt can be negative, so Abs folds it
  /// into range. A non-positive RndInt is treated as 1, which always yields 0.
  /// </summary>
  public static int Rndm(int RndInt) {
    if ( RndInt <= 0 ) {
    RndInt = 1;
    }
    int a = 0;
    a = JMath.Abs(Rnd.NextInt() % RndInt);
    return a;
  }
  /// <summary>
  /// Draws a window centered in a 240x240 area and moved down by GTop: three nested fills form a
  /// two-pixel border around the light body, then a 17-pixel title strip and the centered title.
  /// E.g. GWidth 100, GHeight 60, GTop 0 puts the outer rectangle at (68, 88), 105 by 64.
  /// </summary>
  public static void DrawWindow(Graphics g, int GWidth, int GHeight, int GTop, string T_S) {
    int a = 240;
    int b = 240;
    g.SetColor(109, 58, 102);
    g.FillRect((float)(a / 2 - GWidth / 2 - 2), (float)(b / 2 - GHeight / 2 - 2 + GTop), (float)(GWidth + 5), (float)(GHeight + 5 - 1));
    g.SetColor(202, 188, 229);
    g.FillRect((float)(a / 2 - GWidth / 2 - 1), (float)(b / 2 - GHeight / 2 - 1 + GTop), (float)(GWidth + 2), (float)(GHeight + 2 - 1));
    g.SetColor(249, 242, 247);
    g.FillRect((float)(a / 2 - GWidth / 2), (float)(b / 2 - GHeight / 2 + GTop), (float)GWidth, (float)(GHeight - 1));
    g.DrawImage(imgMain, (float)(a / 2 - GWidth / 2), (float)(b / 2 - GHeight / 2 + GTop), 0, 51, GWidth - 2, 17);
    // The title strip source appears to be only about 120 pixels wide, so windows wider than that
    // get a second copy starting 120 pixels in.
    if ( GWidth - 1 >= 120 ) {
    g.DrawImage(imgMain, (float)(a / 2 - GWidth / 2 + 120), (float)(b / 2 - GHeight / 2 + GTop), 0, 51, GWidth - 120, 17);
    }
    g.SetColor(0, 0, 100);
    g.DrawString(T_S, (float)(a / 2), (float)(b / 2 - GHeight / 2 - 1 + GTop + 4), 2);
    g.SetColor(0, 0, 0);
  }
  /// <summary>
  /// After the +2 and -5 terms cancel, the outer fill spans (x, y) at GWidth by GHeight, the middle
  /// one is inset 1 pixel and 3 pixels smaller, and the body is inset 2 pixels and 5 pixels
  /// smaller.
  /// </summary>
  public void DrawTargetBox(Graphics g, int x, int y, int GWidth, int GHeight) {
    g.SetColor(70, 84, 79);
    g.FillRect((float)(x + 2 - 2), (float)(y + 2 - 2), (float)(GWidth - 5 + 5), (float)(GHeight - 5 + 5));
    g.SetColor(160, 177, 240);
    g.FillRect((float)(x + 2 - 1), (float)(y + 2 - 1), (float)(GWidth - 5 + 2), (float)(GHeight - 5 + 2));
    g.SetColor(240, 242, 250);
    g.FillRect((float)(x + 2), (float)(y + 2), (float)(GWidth - 5), (float)(GHeight - 5));
  }
  /// <summary>
  /// Fills a white box with an inset outline, then paints the four 4x4 corners in the background
  /// color before drawing the corner sprites. The corner sprites are drawn last so they replace the
  /// square corners.
  /// </summary>
  public static void DrawBox(Graphics g, int BoxX1, int BoxY1, int BoxX2, int BoxY2) {
    g.SetColor(255, 255, 255);
    g.FillRect((float)BoxX1, (float)BoxY1, (float)(BoxX2 - BoxX1), (float)(BoxY2 - BoxY1));
    g.SetColor(224, 199, 229);
    g.DrawRect((float)(BoxX1 + 1), (float)(BoxY1 + 1), (float)(BoxX2 - BoxX1 - 3), (float)(BoxY2 - BoxY1 - 3));
    g.SetColor(240, 242, 250);
    g.FillRect((float)BoxX1, (float)BoxY1, 4f, 4f);
    g.FillRect((float)(BoxX2 - 4), (float)BoxY1, 4f, 4f);
    g.FillRect((float)(BoxX2 - 4), (float)(BoxY2 - 4), 4f, 4f);
    g.FillRect((float)BoxX1, (float)(BoxY2 - 4), 4f, 4f);
    g.DrawImage(imgMain, (float)BoxX1, (float)BoxY1, 8, 0, 4, 4);
    g.DrawImage(imgMain, (float)(BoxX2 - 4), (float)BoxY1, 12, 0, 4, 4);
    g.DrawImage(imgMain, (float)(BoxX2 - 4), (float)(BoxY2 - 4), 12, 4, 4, 4);
    g.DrawImage(imgMain, (float)BoxX1, (float)(BoxY2 - 4), 8, 4, 4, 4);
  }
  /// <summary>
  /// Accepts fukidasiText entries 1 to Length, or 999 for the selected CD name; anything else
  /// returns before drawing. The balloon is two 18-pixel-high halves cut from one sprite row: the
  /// left half taken from source x 0, the right half ending at source x 72. With text width a = 40
  /// the left half starts at tx-27 and is 29 wide, and the right half starts at tx, taken from x 45
  /// and 27 wide.
  /// </summary>
  public static void OldDrawFuki2(Graphics g, int tx, int ty, int TFuki) {
    if ( TFuki >= fukidasiText.Length || TFuki - 1 < 0 ) {
    if ( TFuki != 999 ) {
    return;
    }
    }
    Font o = g.GetFont(null);
    o.SetSize(10, true);
    g.SetFont(o);
    int a = 0;
    if ( TFuki == 999 ) {
    a = o.StringWidth2(HumanCDName[HumanIndex][LiveSelectSong[ArtistIndex]]);
    }
    else {
    a = o.StringWidth2(fukidasiText[TFuki - 1]);
    }
    g.DrawImage(imgMain, (float)(tx - (a + 14) / 2), (float)ty, 0, 195, (a + 16) / 2 + 1, 18);
    g.DrawImage(imgMain, (float)(tx - (a + 14) / 2 + (a + 14) - (a + 14) / 2), (float)ty, 72 - (a + 14) / 2, 195, (a + 14) / 2, 18);
    // The text is drawn twice, a grey copy one pixel lower first, so the colored copy drawn next
    // sits on a drop shadow; balloons 2, 28, 29 and 73 use red text, the rest blue.
    if ( TFuki == 999 ) {
    g.DrawString2(HumanCDName[HumanIndex][LiveSelectSong[ArtistIndex]], (float)(tx - (a + 14) / 2 + 7), (float)(ty + 5), 1, Graphics.GetColorOfRGB(172, 172, 172));
    }
    else {
    g.DrawString2(fukidasiText[TFuki - 1], (float)(tx - (a + 14) / 2 + 7), (float)(ty + 5), 1, Graphics.GetColorOfRGB(172, 172, 172));
    }
    if ( TFuki == 2 || TFuki == 28 || TFuki == 29 || TFuki == 73 ) {
    g.SetColor(255, 56, 56);
    }
    else {
    g.SetColor(12, 69, 251);
    }
    if ( TFuki == 999 ) {
    g.DrawString2(HumanCDName[HumanIndex][LiveSelectSong[ArtistIndex]], (float)(tx - (a + 14) / 2 + 7), (float)(ty + 4));
    }
    else {
    g.DrawString2(fukidasiText[TFuki - 1], (float)(tx - (a + 14) / 2 + 7), (float)(ty + 4));
    }
    // Resets the font size after the 10-point text, then adds the 5x5 tail under the balloon.
    o.SetSize(0, true);
    g.SetFont(o);
    g.DrawImage(imgMain, (float)(tx - 2), (float)(ty + 16), 72, 195, 5, 5);
  }
  /// <summary>
  /// Same balloon ids as OldDrawFuki2, but the text goes through Language.LT and layout is left to
  /// Balloon, drawn 20 pixels below ty.
  /// </summary>
  public static void DrawFuki2(Graphics g, int tx, int ty, int TFuki) {
    string u;
    if ( TFuki == 999 ) {
    u = HumanCDName[HumanIndex][LiveSelectSong[ArtistIndex]];
    }
    else {
    if ( TFuki >= fukidasiText.Length || TFuki - 1 < 0 ) {
    return;
    }
    u = Language.LT(fukidasiText[TFuki - 1], string.Empty).Trim();
    }
    Balloon b = new Balloon(u, -15972869);
    // Balloon 63 reserves room for FukiRank: y is its digit count (log10 + 1, e.g. 123 gives 3),
    // and DrawYen digits are 8 pixels wide, so 10 + 8*y fits the number plus a margin. The
    // delegate draws it 4 pixels past right.left.
    if ( TFuki == 63 ) {
    int y = (int)System.Math.Log10(System.Math.Abs(FukiRank)) + 1;
    b.SetSpace(0, 10 + 8 * y, 0, 0, delegate(Graphics gra, float fy, RectangleF left, RectangleF right) {
    int x = (int)right.left + 4;
    int m = -17;
    int n = FukiRank;
    DrawYen(gra, x, m, n, 0, 0);
    });
    }
    if ( TFuki == 2 || TFuki == 28 || TFuki == 29 || TFuki == 73 ) {
    b.TextColor = -51144;
    }
    b.Draw(g, (float)tx, (float)(ty + 20));
  }
  /// <summary>
  /// Draws the balloon by hand like OldDrawFuki2, in a pushed 9-point font, then adds FukiRank. y
  /// keeps the balloon's left edge for placing the number.
  /// </summary>
  public static void DrawFuki2_(Graphics g, int tx, int ty, int TFuki) {
    g.PushFont(9);
    int u = 0;
    string i = Language.LT(fukidasiText[TFuki - 1], string.Empty).Trim();
    u = g.GetFont(null).StringWidth2(i);
    int y = tx - (u + 14) / 2;
    g.DrawImage(imgMain, (float)(tx - (u + 14) / 2), (float)ty, 0, 195, (u + 16) / 2 + 1, 18);
    g.DrawImage(imgMain, (float)(tx - (u + 14) / 2 + (u + 14) - (u + 14) / 2), (float)ty, 72 - (u + 14) / 2, 195, (u + 14) / 2, 18);
    g.DrawString2(i, (float)(tx - (u + 14) / 2 + 7), (float)(ty + 5), 1, Graphics.GetColorOfRGB(172, 172, 172));
    g.SetColor(12, 69, 251);
    g.DrawString2(i, (float)(tx - (u + 14) / 2 + 7), (float)(ty + 4));
    g.DrawImage(imgMain, (float)(tx - 2), (float)(ty + 16), 72, 195, 5, 5);
    // Measures the localized "今週" plus three ideographic spaces and one space, with a per-language
    // adjustment, to find where the number ends; DrawYen mode 1 right-aligns, so FukiRank's last
    // digit finishes at y + a.
    int a = g.GetFont(null).StringWidth2(LT("今週"));
    a = a + g.GetFont(null).StringWidth2("\u3000\u3000\u3000 ");
    if ( Language.GetLanguageCode() == "zh-CN" || Language.GetLanguageCode() == "zh" ) {
    a = a + 11;
    }
    else if ( Language.GetLanguageCode() == "ko" ) {
    a = a + 7;
    }
    DrawYen(g, y + a, ty + 3, FukiRank, 0, 1);
    // Restores the font pushed at the start; PushFont and PopFont must stay paired.
    g.PopFont();
  }
  /// <summary>
  /// These overloads fill in defaults in order: no fire (-1), no smile (0), no mask (0), no jump
  /// (0).
  /// </summary>
  public static void DrawHuman(Graphics g, int x, int y, int TGraph, int TMode) {
    DrawHuman(g, x, y, TGraph, TMode, -1);
  }
  public static void DrawHuman(Graphics g, int x, int y, int TGraph, int TMode, int TFire) {
    DrawHuman(g, x, y, TGraph, TMode, TFire, 0, 0);
  }
  public static void DrawHuman(Graphics g, int x, int y, int TGraph, int TMode, int TFire, int TSmile) {
    DrawHuman(g, x, y, TGraph, TMode, TFire, TSmile, 0);
  }
  public static void DrawHuman(Graphics g, int x, int y, int TGraph, int TMode, int TFire, int TSmile, int TMask) {
    DrawHuman(g, x, y, TGraph, TMode, TFire, TSmile, TMask, 0);
  }
  /// <summary>
  /// A non-negative TGraph draws a character from imgHuman[TGraph] in pose TMode; a negative one
  /// draws a 20x28 cell from imgIrai instead. h and f keep the caller's position for the fire,
  /// shadow and debug number, while x and y may be shifted for wider frames.
  /// </summary>
  public static void DrawHuman(Graphics g, int x, int y, int TGraph, int TMode, int TFire, int TSmile, int TMask, int TJump) {
    if ( TGraph >= 0 ) {
    int l = 0;
    int t = 0;
    int s = 16;
    int k = 30;
    int h = x;
    int f = y;
    // Poses 0-11 are a three-column grid of 16x30 cells, e.g. TMode 7 gives source (16, 60). Poses
    // 26 and 31 are single cells at x 128 with their own heights and offsets. Other poses below 50
    // use a five-column grid of 20x30 cells from x 48, e.g. TMode 23 gives (68, 60). Poses 50 and
    // up alternate between rows 60 and 90 at x 128.
    if ( TMode < 12 ) {
    l = 16 * (TMode % 3);
    t = 30 * (TMode / 3);
    }
    else if ( TMode == 26 ) {
    x = x - 2;
    y = y + 11;
    l = 128;
    t = 60;
    s = 20;
    k = 19;
    }
    else if ( TMode == 31 ) {
    x = x - 2;
    y = y + 10;
    l = 128;
    t = 79;
    s = 20;
    k = 20;
    }
    else if ( TMode < 50 ) {
    x = x - 2;
    l = 48 + 20 * ((TMode - 12) % 5);
    t = 30 * ((TMode - 12) / 5);
    s = 20;
    }
    else {
    x = x - 2;
    l = 128;
    t = 60 + 30 * (TMode % 2);
    s = 20;
    }
    // The fire frame advances once every three KeyAnimeFire ticks and cycles through 6 frames, and
    // TFire picks the row, so TFire must be 1 or more to draw.
    if ( TFire > 0 ) {
    g.DrawImage(imgFire, (float)(h - 2 - 6 - 1), (float)(f - 1 - 12 - 3 - TJump), 0 + 33 * (KeyAnimeFire / 3 % 6), 50 * (TFire - 1), 33, 50);
    }
    if ( TMode < 50 ) {
    if ( TMode != 16 && TMode != 26 && TMode != 31 && DebugVisKage == 1 ) {
    g.DrawImage(imgMain, (float)(h + 1), (float)(f + 28), 101, 6, 14, 2);
    }
    g.DrawImage(imgHuman[TGraph], (float)x, (float)(y - TJump), l, t, s, k);
    }
    else {
    g.DrawImage(imgHuman[TGraph], (float)x, (float)y, l, t, s, 30);
    }
    // n and o place a face overlay relative to the shifted frame and m picks its source column
    // (128 or 138); poses not listed keep m = 0, so they get no smile or mask overlay. Graphics 21
    // and 38 shift the overlay down.
    int m = 0;
    int n = 0;
    int o = 0;
    if ( TMode == 3 ) {
    n = 6;
    o = 8;
    m = 2;
    }
    if ( TMode == 4 ) {
    n = 6;
    o = 9;
    m = 2;
    }
    if ( TMode == 5 ) {
    n = 6;
    o = 9;
    m = 2;
    }
    if ( TMode == 6 ) {
    n = 4;
    o = 8;
    m = 1;
    }
    if ( TMode == 7 ) {
    n = 4;
    o = 9;
    m = 1;
    }
    if ( TMode == 8 ) {
    n = 4;
    o = 9;
    m = 1;
    }
    if ( TMode == 12 ) {
    n = 6;
    o = 7;
    m = 1;
    }
    if ( TMode == 13 ) {
    n = 6;
    o = 9;
    m = 1;
    }
    if ( TMode == 14 ) {
    n = 6;
    o = 7;
    m = 1;
    }
    if ( TMode == 15 ) {
    n = 8;
    o = 7;
    m = 2;
    }
    if ( TMode == 16 ) {
    n = 6;
    o = 9;
    m = 1;
    }
    if ( TMode == 17 ) {
    n = 6;
    o = 8;
    m = 1;
    }
    if ( TMode == 18 ) {
    n = 6;
    o = 9;
    m = 1;
    }
    if ( TMode == 20 ) {
    n = 8;
    o = 7;
    m = 2;
    }
    if ( TMode == 21 ) {
    n = 8;
    o = 8;
    m = 2;
    }
    if ( TMode == 22 ) {
    n = 8;
    o = 7;
    m = 2;
    }
    if ( TMode == 23 ) {
    n = 8;
    o = 9;
    m = 2;
    }
    if ( TMode == 24 ) {
    n = 8;
    o = 7;
    m = 2;
    }
    if ( TMode == 27 ) {
    n = 8;
    o = 8;
    m = 2;
    }
    if ( TMode == 28 ) {
    n = 8;
    o = 9;
    m = 2;
    }
    if ( TMode == 30 ) {
    n = 8;
    o = 9;
    m = 2;
    }
    if ( TMode == 31 ) {
    n = 11;
    o = 7;
    m = 2;
    }
    if ( TGraph == 21 ) {
    o = o + 4;
    }
    if ( TGraph == 38 ) {
    o = o + 2;
    }
    // TSmile picks a 4-pixel row from y 99 upward (1 is 99, 2 is 103); the mask always comes from
    // row 115, 2 pixels lower on screen. The 0*(m-1) term adds nothing.
    if ( m > 0 && TSmile > 0 && TGraph != 31 ) {
    g.DrawImage(imgHuman[TGraph], (float)(x + n - 2 + 0 * (m - 1)), (float)(y + o - TJump), 128 + 10 * (m - 1), 99 + 4 * (TSmile - 1), 10, 4);
    }
    if ( m > 0 && TMask == 1 ) {
    g.DrawImage(imgHuman[TGraph], (float)(x + n - 2 + 0 * (m - 1)), (float)(y + o + 2 - TJump), 128 + 10 * (m - 1), 115, 10, 5);
    }
    if ( DebugVisNumber == 1 ) {
    DrawYen(g, h + 10, f + 18 + 6, TMode, 0, -1);
    }
    }
    else {
    // Negative ids index a 12-column grid: -14 gives column 2, row 1, so source (40, 28).
    g.DrawImage(imgIrai, (float)x, (float)y, 20 * (-TGraph % 12), 28 * (-TGraph / 12), 20, 28);
    }
  }
  /// <summary>
  /// c is the number of rows beyond what fits (TMax - TBarCountMax, floored at 0), and the thumb is
  /// THeight/(c+1)+1 tall at offset THeight*TFormY/(c+1); with THeight 101 (so 100), TMax 14 and
  /// TBarCountMax 10, c is 4 and the thumb is 21 tall, sitting 40 pixels down when TFormY is 2.
  /// TFormY from 0 to c moves it from top to bottom.
  /// </summary>
  public static void DrawScrollBarY(Graphics g, int TX, int TY, int THeight, int TBarCountMax, int TFormY, int TMax) {
    THeight = THeight - 1;
    if ( THeight <= 1 ) {
    THeight = 1;
    }
    g.SetColor(216, 230, 255);
    g.FillRect((float)TX, (float)TY, 3f, (float)THeight);
    int c = TMax - TBarCountMax;
    if ( c < 0 ) {
    c = 0;
    }
    g.SetColor(221, 125, 166);
    g.FillRect((float)TX, (float)(TY + THeight * TFormY / (c + 1)), 3f, (float)(THeight / (1 + c) + 1));
    // The dark center column and the dark fill one row inside the thumb leave only its top and
    // bottom edge pixels on the outer columns in the lighter pink.
    g.SetColor(214, 98, 148);
    g.FillRect((float)(TX + 1), (float)(TY + THeight * TFormY / (c + 1)), 1f, (float)(THeight / (1 + c) + 1));
    g.FillRect((float)TX, (float)(TY + THeight * TFormY / (c + 1) + 1), 3f, (float)(THeight / (1 + c) + 1 - 2));
  }
  /// <summary>
  /// Does nothing when TMax is not positive, which also keeps the division from reaching zero. Each
  /// mode draws a background strip of TWidth, a one-pixel end cap at x+TWidth, then a fill of
  /// TNow*TWidth/TMax pixels from another sheet row; e.g. 50 wide with 3 of 4 fills 37. Modes other
  /// than 0-6 draw nothing.
  /// </summary>
  public static void DrawProcess(Graphics g, int x, int y, int TWidth, int TNow, int TMax, int TMode) {
    if ( TMax > 0 ) {
    if ( TMode == 0 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 0, TWidth, 5);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 0, 1, 5);
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 5, TNow * TWidth / TMax, 5);
    }
    else if ( TMode == 1 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 10, TWidth, 8);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 10, 1, 8);
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 18, TNow * TWidth / TMax, 8);
    }
    else if ( TMode == 2 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 26, TWidth, 4);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 26, 1, 4);
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 30, TNow * TWidth / TMax, 4);
    }
    else if ( TMode == 3 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 0, TWidth, 5);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 0, 1, 5);
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 33, TNow * TWidth / TMax, 5);
    }
    else if ( TMode == 4 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 0, TWidth, 5);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 0, 1, 5);
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 37, TNow * TWidth / TMax, 5);
    }
    else if ( TMode == 5 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 42, TWidth, 3);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 42, 1, 3);
    // Mode 5 draws a one-pixel fill line one row below the top of its three-pixel track.
    g.DrawImage(imgProcess, (float)x, (float)(y + 1), 0, 31, TNow * TWidth / TMax, 1);
    }
    else if ( TMode == 6 ) {
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 46, TWidth, 8);
    g.DrawImage(imgProcess, (float)(x + TWidth), (float)y, 0, 46, 1, 8);
    g.DrawImage(imgProcess, (float)x, (float)y, 0, 54, TNow * TWidth / TMax, 8);
    }
    }
  }
  /// <summary>
  /// Draws 5x8 digits and returns their total width; TColor 0 or 1 picks the digit set at row 114,
  /// and other values leave both offsets at 0. TMode 0 starts at x, 1 ends at x, and -1 centers on
  /// x shifted 2 left. Digits are drawn from the last character leftward: 305 in mode 1 puts the 5
  /// at x-5.
  /// </summary>
  public int DrawMiniYen(Graphics g, int x, int y, int TYen, int TMode, int TColor) {
    int a = 0;
    int b;
    int e = 0;
    int f = 0;
    string s = JInteger.ToString(TYen);
    if ( TColor == 0 ) {
    e = 0;
    f = 114;
    }
    else if ( TColor == 1 ) {
    e = 62;
    f = 114;
    }
    int h = 0;
    if ( TMode == 1 ) {
    h = -(StringEx.Length(s) * 5 + a);
    }
    if ( TMode == -1 ) {
    h = -(StringEx.Length(s) * 5 + a) / 2 - 2;
    }
    for ( b = 0; b < StringEx.Length(s); b++ ) {
    int i = JInteger.ParseInt(StringEx.SubstringJ(s, StringEx.Length(s) - b - 1, StringEx.Length(s) - b));
    g.DrawImage(imgNum, (float)(x + h + (StringEx.Length(s) * 5 + a) - b * 5 - 5), (float)y, e + 5 * i, f, 5, 8);
    }
    a = a + StringEx.Length(s) * 5;
    return a;
  }
  /// <summary>
  /// Uses digit color 0.
  /// </summary>
  public static int DrawYen(Graphics g, int x, int y, int TYen, int TKigou, int TMode) {
    return DrawYen(g, x, y, TYen, TKigou, TMode, 0);
  }
  /// <summary>
  /// a records the sign (1 for zero or more, 0 for negative) before TYen is made positive, and
  /// negative amounts use the fixed row 44 digits. Negating int.MinValue stays negative, so that
  /// value takes the else branch and returns -1.
  /// </summary>
  public static int DrawYen(Graphics g, int x, int y, int TYen, int TKigou, int TMode, int TColor) {
    int a = 1;
    if ( TYen < 0 ) {
    a = 0;
    TYen = -TYen;
    }
    int b;
    int e = 0;
    int f = 0;
    if ( TYen >= 0 ) {
    string i = JInteger.ToString(TYen);
    // e is the width reserved for a leading symbol: 10 for the imgMain symbol, 9 for the imgNum
    // one, 19 for both with the imgMain one moved 10 right. Kinds 4-6 are drawn outside that
    // width, so e stays 0 for them.
    if ( TKigou == 1 ) {
    e = 10;
    }
    if ( TKigou == 2 ) {
    e = 9;
    }
    if ( TKigou == 3 ) {
    f = 10;
    e = 19;
    }
    int m = 0;
    // Mode 1 right-aligns so the number ends at x and mode -1 centers it with a 2-pixel left
    // nudge; e.g. 1500 with kind 1 is 42 wide, so mode 1 starts it at x-42.
    if ( TMode == 1 ) {
    m = -(StringEx.Length(i) * 8 + e);
    }
    if ( TMode == -1 ) {
    m = -(StringEx.Length(i) * 8 + e) / 2 - 2;
    }
    if ( TKigou == 1 || TKigou == 3 ) {
    if ( TColor == 1 && a == 1 ) {
    g.DrawImage(imgMain, (float)(x + f + m), (float)y, 131, 123, 9, 10);
    }
    else {
    g.DrawImage(imgMain, (float)(x + f + m), (float)y, 131, 65 + 10 * (1 - a), 9, 10);
    }
    }
    if ( TKigou == 2 || TKigou == 3 ) {
    if ( a == 1 ) {
    g.DrawImage(imgNum, (float)(x + m), (float)y, 92, 34 + 10 * TColor, 8, 10);
    }
    else {
    g.DrawImage(imgNum, (float)(x + m), (float)y, 92, 44, 8, 10);
    }
    }
    if ( TKigou == 4 ) {
    g.DrawImage(imgNum, (float)(x + m - 12), (float)y, 100, 34 + 10 * TColor, 9, 10);
    }
    if ( TKigou == 5 ) {
    g.DrawImage(imgNum, (float)(x + 2), (float)y, 130, 34 + 10 * TColor, 8, 10);
    }
    if ( TKigou == 6 ) {
    g.DrawImage(imgNum, (float)(x + m - 10), (float)y, 92, 34 + 10 * TColor, 8, 10);
    g.DrawImage(imgNum, (float)(x + 2), (float)y, 130, 34 + 10 * TColor, 8, 10);
    }
    // Digits go right to left, 8 pixels each; every third digit from the right (b = 3, 6, ...)
    // adds a small separator 6 pixels into its cell, so 1234567 reads as 1,234,567.
    for ( b = 0; b < StringEx.Length(i); b++ ) {
    int l = JInteger.ParseInt(StringEx.SubstringJ(i, StringEx.Length(i) - b - 1, StringEx.Length(i) - b));
    if ( a == 1 ) {
    g.DrawImage(imgNum, (float)(x + m + (StringEx.Length(i) * 8 + e) - b * 8 - 8), (float)y, 9 + 8 * l, 34 + 10 * TColor, 8, 10);
    if ( b > 0 && b % 3 == 0 ) {
    g.DrawImage(imgNum, (float)(x + m + (StringEx.Length(i) * 8 + e) - b * 8 - 8 + 6), (float)(y + 5), 89, 40 + 10 * TColor, 3, 4);
    }
    }
    else {
    g.DrawImage(imgNum, (float)(x + m + (StringEx.Length(i) * 8 + e) - b * 8 - 8), (float)y, 9 + 8 * l, 44, 8, 10);
    if ( b > 0 && b % 3 == 0 ) {
    g.DrawImage(imgNum, (float)(x + m + (StringEx.Length(i) * 8 + e) - b * 8 - 8 + 6), (float)(y + 5), 89, 50, 3, 4);
    }
    }
    }
    // Returns the drawn width: symbol width plus 8 pixels per digit.
    e = e + StringEx.Length(i) * 8;
    }
    else {
    e = -1;
    }
    return e;
  }
}
}
