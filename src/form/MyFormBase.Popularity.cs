/*
 * Draws several animated panels, runs the grid of ZyuminNinki or GoodsNinki values, and handles
 * form cursor state and scene start-up, all through static fields shared across the class.
 * DrawEvent advances EventTime and the EventJumpY/EventJumpPower/EventGraphAnime arrays on each
 * call, so how often it is called sets the animation speed. DrawNinki, GoodsNinkiSum and
 * DrawGoodsNinki read one 4×2 table: cell c is row c % 4 and column c / 4. They add the matching
 * NinkiHenka delta to the stored value only when FormUnload is 1 in mode 1, and they time their
 * flashing and sliding numbers from FormTime, which is advanced elsewhere. GotoForm, SaveForm and
 * LoadForm reset, store and restore the cursor and page for each ModeForm. StartChangeSyogo and
 * StartZyusyo fill lists and reset state before switching ModeForm or MainMode.
 */
using kairo.unity.form;
using System.Collections.Generic;
using kairo.unity.ui;
using JTOOL = java.util.JTool;

namespace form
{
    public partial class MyFormBase : FormBase
    {
        /// <summary>
        /// TGraph picks the scene. Everything is clipped to a 180×80 box at (x, y), and the clip is
        /// cleared at the end. Scenes 9 and 10 draw at fixed screen coordinates and ignore x and y,
        /// but they still fall under that clip. Any other TGraph value draws only the background
        /// image.
        /// </summary>
        public static void DrawEvent(kairo.unity.ui.Graphics g, int x, int y, int TGraph)
        {
            int c, d;
            g.SetClip(x, y, 180, 80);
            g.DrawImage(imgEvent, x, y, 0, 0, 180, 80);
            // This runs for every TGraph value, so scenes 9 and 10 and unknown values also move
            // the shared counter.
            EventTime++;
            if (TGraph == 0)
            {
                // In each 50-tick cycle, jumpers 0, 2, 1 and 3 launch at ticks 10, 20, 30 and 40
                // in that order, which gives a staggered wave. A launch sets the upward speed to
                // -50 and the height to 0.
                if (EventTime % 50 == 10)
                {
                    EventJumpPower[0] = -50;
                    EventJumpY[0] = 0;
                }
                if (EventTime % 50 == 20)
                {
                    EventJumpPower[2] = -50;
                    EventJumpY[2] = 0;
                }
                if (EventTime % 50 == 30)
                {
                    EventJumpPower[1] = -50;
                    EventJumpY[1] = 0;
                }
                if (EventTime % 50 == 40)
                {
                    EventJumpPower[3] = -50;
                    EventJumpY[3] = 0;
                }
                // A jumper updates only while its height is at or below 0, with gravity 3 per
                // tick. From -50 the height falls to its lowest value, -442, after 17 ticks and
                // goes back above 0 on the 35th tick, where it stops until its next launch.
                for (c = 0; c < 4; c++)
                {
                    if (EventJumpY[c] <= 0)
                    {
                        EventJumpY[c] += EventJumpPower[c];
                        EventJumpPower[c] += 3;
                    }
                }
                // Jumper 4 uses gravity 2. It is relaunched at -30 every 40 ticks, after that
                // tick's update, so on a relaunch tick its height is left at exactly 0.
                if (EventJumpY[4] <= 0)
                {
                    EventJumpY[4] += EventJumpPower[4];
                    EventJumpPower[4] += 2;
                }
                if (EventTime % 40 == 0)
                {
                    EventJumpPower[4] = -30;
                    EventJumpY[4] = 0;
                }
                // Each small sprite is drawn only while its jumper is airborne, lifted by height /
                // 11, which is at most 40 px. Each one also needs its own unlock: KaishaOffice, or
                // the ZyuminEnabled entry reached through ZyuminPointIndex 100, 99 or 98.
                if (EventJumpY[0] <= 0 && KaishaOffice >= 2)
                {
                    g.DrawImage(imgEvent, x + 4, y + 42 + EventJumpY[0] / 11, 87, 80, 18, 24);
                }
                if (EventJumpY[1] <= 0 && ZyuminEnabled[ZyuminPointIndex[100]] >= 3)
                {
                    g.DrawImage(imgEvent, x + 24, y + 42 + EventJumpY[1] / 11, 105, 80, 18, 24);
                }
                if (EventJumpY[2] <= 0 && ZyuminEnabled[ZyuminPointIndex[99]] >= 3)
                {
                    g.DrawImage(imgEvent, x + 139, y + 42 + EventJumpY[2] / 11, 123, 80, 18, 24);
                }
                if (EventJumpY[3] <= 0 && ZyuminEnabled[ZyuminPointIndex[98]] >= 3)
                {
                    g.DrawImage(imgEvent, x + 159, y + 42 + EventJumpY[3] / 11, 141, 80, 18, 24);
                }
                // The pose is chosen from jumper 4's height. Above -80 (EventJumpY[4] / 20 > -4)
                // the left pair uses pose 3 and TBack stays 0. For example, -60 / 20 = -3 picks
                // pose 3, while -100 / 20 = -5 keeps pose 22 and sets TBack to 2.
                int TYokoHane = 0;
                int TBack = 0;
                TYokoHane = 22;
                if (EventJumpY[4] / 20 > -4)
                {
                    TYokoHane = 3;
                }
                else
                {
                    TBack = 2;
                }
                // The last argument is a positive lift that comes from jumper 4's height. The left
                // pair divides by 20 and 22, so their lifts differ slightly.
                DrawHuman(g, x + 5, y + 44, 5, TYokoHane, 0, TBack, 0, -EventJumpY[4] / 20);
                DrawHuman(g, x + 24, y + 44, 2, TYokoHane, 0, TBack, 0, -EventJumpY[4] / 22);
                // The right pair uses poses 12 and 6 but reuses the TBack already chosen for the
                // left pair.
                TYokoHane = 12;
                if (EventJumpY[4] / 20 > -4)
                {
                    TYokoHane = 6;
                }
                DrawHuman(g, x + 139, y + 44, 8, TYokoHane, 0, TBack, 0, -EventJumpY[4] / 22);
                DrawHuman(g, x + 159, y + 44, 6, TYokoHane, 0, TBack, 0, -EventJumpY[4] / 20);
                // All four EventGraphAnime counters advance, but only entries 0 and 1 are drawn.
                // The TEv[0] index is the counter × 30 / 100, so counter 10 reads entry 3. A
                // negative counter reads entry 0, and a counter past the end reads the last entry.
                for (d = 0; d < 4; d++)
                {
                    int TSita = 0;
                    if (EventGraphAnime[d] >= 0)
                    {
                        if (TEv[0].Length > EventGraphAnime[d] * 30 / 100)
                        {
                            TSita = TEv[0][EventGraphAnime[d] * 30 / 100];
                        }
                        else
                        {
                            TSita = TEv[0][TEv[0].Length - 1];
                        }
                    }
                    else
                    {
                        TSita = TEv[0][0];
                    }
                    if (d == 0)
                    {
                        // The top moves down by TSita while the height shrinks by the same amount,
                        // so the bottom edge stays at y + 88 and the image is revealed or hidden
                        // from the top.
                        g.DrawImage(imgEvent, x + 42, y - 62 + 142 - 45 + TSita, 0, 80, 43, 53 - TSita);
                    }
                    if (d == 1)
                    {
                        g.DrawImage(imgEvent, x + 91, y - 62 + 142 - 45 + TSita, 43, 80, 44, 53 - TSita);
                    }
                    EventGraphAnime[d] += 1;
                }
            }
            else if (TGraph == 1)
            {
                // This uses the same TEv[0] lookup as scene 0, with narrower source rectangles.
                // Here the bottom edge stays fixed at y + 89.
                for (d = 0; d < 4; d++)
                {
                    int TSita = 0;
                    if (EventGraphAnime[d] >= 0)
                    {
                        if (TEv[0].Length > EventGraphAnime[d] * 30 / 100)
                        {
                            TSita = TEv[0][EventGraphAnime[d] * 30 / 100];
                        }
                        else
                        {
                            TSita = TEv[0][TEv[0].Length - 1];
                        }
                    }
                    else
                    {
                        TSita = TEv[0][0];
                    }
                    if (d == 0)
                    {
                        g.DrawImage(imgEvent, x + 45, 134 + y - 62 + 12 - 45 + TSita, 0, 80, 39, 50 - TSita);
                    }
                    if (d == 1)
                    {
                        g.DrawImage(imgEvent, x + 99, 134 + y - 62 + 12 - 45 + TSita, 39, 80, 26, 50 - TSita);
                    }
                    EventGraphAnime[d] += 1;
                }
                // Only scene 1 counts EventJumpY[0] upward. This moves it away from the launch
                // values scene 0 uses.
                EventJumpY[0]++;
            }
            else
            {
                if (TGraph == 9)
                {
                    g.DrawImage(imgMain, 151, 138, 101, 6, 14, 2);
                    g.DrawImage(imgYorokobi, 150, 112, 16, 0, 16, 29);
                    g.DrawImage(imgMain, 171, 140, 101, 6, 14, 2);
                    g.DrawImage(imgYorokobi, 170, 114, 16, 29, 16, 29);
                    int TMayu = 0;
                    // This gives 3 or 30, and the value flips every 12 FormTime ticks.
                    TMayu = 3 + 27 * (FormTime / 12 % 2);
                    int TUwameDuka = 0;
                    // This is true only when KeyAnimeT / 2 is a multiple of 21. For non-negative
                    // values that means 0–1, 42–43 and so on: two ticks out of every 42.
                    if (KeyAnimeT / 2 % 21 == 0)
                    {
                        TUwameDuka = 3;
                    }
                    DrawHuman(g, 72, 112, ZyuminGraph[ZyuminIndex], TMayu, HumanFire[HumanIndex], TUwameDuka);
                }
                else if (TGraph == 10)
                {
                    // d counts only the artists actually drawn. Each one is placed 20 px further
                    // left and 2 px lower, and slots whose ArtistHuman is negative are skipped
                    // without using a position.
                    d = 0;
                    for (c = 0; c < ArtistMax; c++)
                    {
                        if (ArtistHuman[c] >= 0)
                        {
                            int TKao = ZyuminGraph[HumanZyumin[ArtistHuman[c]]];
                            int TMayu = 0;
                            TMayu = 3 + 27 * (FormTime / 12 % 2);
                            int TUwameDuka = 0;
                            if (KeyAnimeT / 2 % 21 == 0)
                            {
                                TUwameDuka = 3;
                            }
                            DrawHuman(g, 110 - 20 * d, 102 + d * 2, TKao, TMayu, HumanFire[ArtistHuman[c]], TUwameDuka);
                            d++;
                        }
                    }
                }
            }
            g.ClearClip();
        }

        /// <summary>
        /// Shows one TZyumin's 4×2 grid with a total. TMode 0 shows growth against HumanKakoNinki.
        /// TMode 1 shows this round's NinkiHenka deltas: first they flash, then the new values
        /// slide in.
        /// </summary>
        public static void DrawNinki(kairo.unity.ui.Graphics g, int TMode, int TZyumin)
        {
            int c, d;
            short[][] TTTNinki = JTOOL.MakeArray<short[][]>(5, 2);
            DrawBox(g, 17, 85, 219, 195);
            g.SetColor(60, 100, 200);
            if (TMode == 0)
            {
                g.DrawString(LT("<0>のﾌｧﾝ", ZyuminName[TZyumin]), 32, 71);
            }
            else
            {
                g.DrawString(LT("<0>のﾌｧﾝ", ZyuminName[TZyumin]), 32, 71);
            }
            g.DrawString(LT("合計"), 148, 71);
            int TSum = 0;
            int THSum = 0;
            int TZouSya = 0;
            int TGenSya = 0;
            // TSum is the shown total and includes the deltas only once FormUnload is 1 in mode 1.
            // THSum is the sum of all eight deltas, whatever the mode.
            for (c = 0; c < 8; c++)
            {
                THSum += NinkiHenka[c % 4][c / 4];
                if (FormUnload == 1 && TMode == 1)
                {
                    TSum += ZyuminNinki[TZyumin][c % 4][c / 4] + NinkiHenka[c % 4][c / 4];
                }
                else
                {
                    TSum += ZyuminNinki[TZyumin][c % 4][c / 4];
                }
            }
            DrawYen(g, 208, 72, TSum, 0, 1);
            // The footer line is drawn only when ZyuminEnabled for this entry is exactly 3.
            if (ZyuminEnabled[TZyumin] == 3)
            {
                int THuman = ZyuminHuman[TZyumin];
                if (TMode == 0)
                {
                    g.SetColor(60, 100, 200);
                    g.DrawString(LT("昨年からの全体の伸び"), 32, 199);
                    d = 0;
                    // Growth is the integer percent TSum × 100 / past − 100. For example, 150
                    // against 120 gives 125 − 100 = 25. Truncation can hide small changes: 199
                    // against 198 gives 100 − 100 = 0, which shows the same-value label. With a
                    // past value of 0, d stays 0 and the plain total is drawn instead.
                    if (HumanKakoNinki[THuman] > 0)
                    {
                        d = TSum * 100 / HumanKakoNinki[THuman] - 100;
                    }
                    if (d > 0 && HumanKakoNinki[THuman] > 0)
                    {
                        DrawYen(g, 198, 200, TSum * 100 / HumanKakoNinki[THuman] - 100, 2, 1, 2);
                        g.DrawImage(imgNum, 199, 201, 109, 55, 9, 9);
                    }
                    else if (d < 0 && HumanKakoNinki[THuman] > 0)
                    {
                        DrawYen(g, 198, 200, TSum * 100 / HumanKakoNinki[THuman] - 100, 2, 1, 1);	//昨年に比べてマイナス
                        g.DrawImage(imgNum, 199, 201, 109, 45, 9, 9);
                    }
                    else if (d == 0)
                    {
                        if (HumanKakoNinki[THuman] == 0)
                        {
                            DrawYen(g, 208, 200, TSum, 2, 1, 0);
                        }
                        else
                        {
                            g.DrawString(LT("同じ"), 204, 199, 4);
                        }
                    }
                }
                else
                {
                    g.SetColor(60, 100, 200);
                    g.DrawString(LT("合計の変化"), 92, 199);
                    // After 40 ticks the total change slides inside a 12 px clip. A gain starts 17
                    // px low and rises to rest at FormTime 58. A loss starts above and comes down.
                    // The loss is drawn as its magnitude with style 1, and zero is drawn in place.
                    if (FormTime > 40)
                    {
                        int TY = 0;
                        g.SetClip(0, 200, 240, 12);
                        if (THSum > 0)
                        {
                            TY = 18 - (FormTime - 40);
                            if (TY < 0)
                            {
                                TY = 0;
                            }
                            DrawYen(g, 198, 200 + TY, THSum, 2, 1, 2);
                        }
                        else if (THSum < 0)
                        {
                            TY = -18 + (FormTime - 40);
                            if (TY > 0)
                            {
                                TY = 0;
                            }
                            DrawYen(g, 198, 200 + TY, -THSum, 2, 1, 1);
                        }
                        else
                        {
                            DrawYen(g, 198, 200 + TY, THSum, 2, 1, 0);
                        }
                        g.ClearClip();
                    }
                }
            }
            g.SetClip(0, 90, 240, 19);
            g.DrawImage(imgIrai, 80, 90, 160, 30, 20, 19);
            g.DrawImage(imgIrai, 148, 90, 180, 30, 20, 19);
            g.ClearClip();
            g.SetColor(60, 100, 200);
            g.DrawString(LT("男性"), 109, 96);
            g.SetColor(255, 100, 100);
            g.DrawString(LT("女性"), 177, 96);
            g.SetColor(60, 100, 200);
            g.DrawString(LT("子供"), 32, 117);
            g.DrawString(LT("若者"), 32, 135);
            g.DrawString(LT("中年"), 32, 153);
            g.DrawString(LT("年配"), 32, 171);
            int TTihomi = 0;
            for (c = 0; c < 8; c++)
            {
                int TNinki = 0;
                // During the first 40 ticks of mode 1, per-cell changes flash in two windows:
                // 6..14 and 21..40. Zero changes are not drawn.
                if (FormTime <= 40 && TMode == 1)
                {
                    if (NinkiHenka[c % 4][c / 4] != 0)
                    {
                        TTihomi = 1;
                        if ((FormTime >= 6 && FormTime <= 14) || FormTime >= 21 && FormTime <= 40)
                        {
                            if (NinkiHenka[c % 4][c / 4] > 0)
                            {
                                DrawYen(g, 98 + c / 4 * 68, 128 + 18 * (c % 4) - 10, NinkiHenka[c % 4][c / 4], 2, 1, 2);
                            }
                            else if (NinkiHenka[c % 4][c / 4] < 0)
                            {
                                DrawYen(g, 98 + c / 4 * 68, 128 + 18 * (c % 4) - 10, NinkiHenka[c % 4][c / 4], 2, 1, 1);
                            }
                        }
                    }
                }
                else
                {
                    // This branch runs in mode 0 at any time, and in mode 1 after tick 40. It
                    // shows stored value plus delta, whether or not FormUnload is set, and slides
                    // gains up and losses down with the same clamp as the footer.
                    int TY = 0;
                    TTihomi = 1;
                    g.SetClip(0, 128 + 18 * (c % 4) - 10, 240, 12);
                    if (NinkiHenka[c % 4][c / 4] > 0)
                    {
                        TY = 18 - (FormTime - 40);
                        if (TY < 0)
                        {
                            TY = 0;
                        }
                        DrawYen(g, 98 + c / 4 * 68, 128 + 18 * (c % 4) - 10 + TY, ZyuminNinki[TZyumin][c % 4][c / 4] + NinkiHenka[c % 4][c / 4], 0, 1, 2);
                    }
                    else if (NinkiHenka[c % 4][c / 4] < 0)
                    {
                        TY = -18 + (FormTime - 40);
                        if (TY > 0)
                        {
                            TY = 0;
                        }
                        DrawYen(g, 98 + c / 4 * 68, 128 + 18 * (c % 4) - 10 + TY, -(ZyuminNinki[TZyumin][c % 4][c / 4] + NinkiHenka[c % 4][c / 4]), 0, 1, 1);
                    }
                    else
                    {
                        DrawYen(g, 98 + c / 4 * 68, 128 + 18 * (c % 4) - 10 + TY, ZyuminNinki[TZyumin][c % 4][c / 4] + NinkiHenka[c % 4][c / 4], 0, 1, 0);
                    }
                    g.ClearClip();
                }
                // The bar follows the same FormUnload rule as the total, so during the flash phase
                // it still shows the old value.
                if (FormUnload == 1 && TMode == 1)
                {
                    TNinki = ZyuminNinki[TZyumin][c % 4][c / 4] + NinkiHenka[c % 4][c / 4];
                }
                else
                {
                    TNinki = ZyuminNinki[TZyumin][c % 4][c / 4];
                }
                // The bar width is piecewise. Values 0–299 map to 0–23 px, 300–499 to 24–29 px,
                // and 500 and above to 30 + 8 × (n − 500) / 499. For example, 150 gives 12, 400
                // gives 27, 750 gives 34 and 999 gives 38.
                int TW = 0;
                if (TNinki < 300)
                {
                    TW = 24 * TNinki / 300;
                }
                else if (TNinki < 500)
                {
                    TW = 24 + 6 * (TNinki - 300) / 200;
                }
                else
                {
                    TW = 30 + 8 * (TNinki - 500) / 499;
                }
                // Any positive value gets at least 1 px, for example 10 gives 240 / 300 = 0, which
                // is raised to 1. Zero and negative values leave TW at 0 or below, so no bar is
                // drawn.
                if (TW == 0 && TNinki > 0)
                {
                    TW = 1;
                }
                if (TW > 0)
                {
                    // The base bar, an overlay from the sheet row at 18, and a 1 px end cap
                    // at the bar's right edge.
                    g.DrawImage(imgProcess, 101 + c / 4 * 68, 128 + 18 * (c % 4) - 8, 0, 10, TW, 8);
                    g.DrawImage(imgProcess, 101 + c / 4 * 68, 128 + 18 * (c % 4) - 8, 0, 18, TW, 8);
                    g.DrawImage(imgProcess, 101 + c / 4 * 68 + TW, 128 + 18 * (c % 4) - 8, 0, 10, 1, 8);
                }
                // This is true once FormTime > 63. The indicator's height toggles
                // between 0 and 3 every 8 ticks.
                if (TMode == 1 && 18 - (FormTime - 40) < -5)
                {
                    g.DrawImage(imgMain, 212, 206, 60, 0, 6, 3 * (FormTime / 8 % 2));
                }
            }
        }

        /// <summary>
        /// Returns the same total that DrawGoodsNinki shows for the same TMode, FormUnload and
        /// state. TMode 2 returns the sum of the eight NinkiHenka deltas instead of any GoodsNinki
        /// value.
        /// </summary>
        public static int GoodsNinkiSum(int TMode, int TGoods)
        {
            int c;
            int TSum = 0;
            int THSum = 0;
            for (c = 0; c < 8; c++)
            {
                THSum += NinkiHenka[c % 4][c / 4];
                if (FormUnload == 1 && TMode == 1)
                {
                    TSum += GoodsNinki[TGoods][c % 4][c / 4] + NinkiHenka[c % 4][c / 4];
                }
                else
                {
                    TSum += GoodsNinki[TGoods][c % 4][c / 4];
                }
            }
            if (TMode == 2)
            {
                TSum = THSum;
            }
            return TSum;
        }

        /// <summary>
        /// Same grid as DrawNinki but for GoodsNinki. Only TMode 1 draws the box and the change
        /// footer, and it puts the header at y 71 instead of 64. The cells are drawn by DrawProcess
        /// instead of the piecewise bar.
        /// </summary>
        public static void DrawGoodsNinki(kairo.unity.ui.Graphics g, int TMode, int TGoods)
        {
            int c;
            short[][] TTTNinki = JTOOL.MakeArray<short[][]>(5, 2);
            if (TMode == 1)
            {
                DrawBox(g, 17, 85, 219, 195);
            }
            g.SetColor(60, 100, 200);
            int TY = 0;
            if (TMode == 1)
            {
                TY = 71;
            }
            else
            {
                TY = 64;
            }
            g.DrawString(LT("人気合計"), 128, TY);
            int TSum = 0;
            int THSum = 0;
            for (c = 0; c < 8; c++)
            {
                THSum += NinkiHenka[c % 4][c / 4];
                if (FormUnload == 1 && TMode == 1)
                {
                    TSum += GoodsNinki[TGoods][c % 4][c / 4] + NinkiHenka[c % 4][c / 4];
                }
                else
                {
                    TSum += GoodsNinki[TGoods][c % 4][c / 4];
                }
            }
            DrawYen(g, 208, TY + 1, TSum, 0, 1);
            if (TMode == 1)
            {
                g.SetColor(60, 100, 200);
                g.DrawString(LT("合計の変化"), 92, 199);
                int TY2 = 0;
                g.SetClip(0, 200, 240, 12);
                // The footer always slides up from below, whatever the sign of THSum, and always
                // uses style 0. At FormTime 0 the offset is 58, so the number stays below the 12
                // px clip until FormTime passes 46, and it settles at 58.
                TY2 = 18 - (FormTime - 40);
                if (TY2 < 0)
                {
                    TY2 = 0;
                }
                DrawYen(g, 198, 200 + TY2, THSum, 2, 1, 0);
                g.ClearClip();
            }
            g.SetClip(0, 90, 240, 19);
            g.DrawImage(imgIrai, 80, 90, 160, 30, 20, 19);
            g.DrawImage(imgIrai, 148, 90, 180, 30, 20, 19);
            g.ClearClip();
            g.SetColor(60, 100, 200);
            g.DrawString(LT("男性"), 109, 96);
            g.SetColor(255, 100, 100);
            g.DrawString(LT("女性"), 177, 96);
            g.SetColor(60, 100, 200);
            g.DrawString(LT("子供"), 32, 117);
            g.DrawString(LT("若者"), 32, 135);
            g.DrawString(LT("中年"), 32, 153);
            g.DrawString(LT("年配"), 32, 171);
            for (c = 0; c < 8; c++)
            {
                int TSum2 = 0;
                // Shifts every column and number right by 19.
                int TKakusa = 19;
                if (FormUnload == 1 && TMode == 1)
                {
                    TSum2 = GoodsNinki[TGoods][c % 4][c / 4] + NinkiHenka[c % 4][c / 4];
                }
                else
                {
                    TSum2 = GoodsNinki[TGoods][c % 4][c / 4];
                }
                // Each cell's value goes to DrawProcess, which follows the same FormUnload rule as
                // the total.
                DrawProcess(g, 65 + c / 4 * 68 + TKakusa, 120 + 18 * (c % 4), 50, TSum2, 100, 6);
                if (FormTime <= 40 && TMode == 1)
                {
                    if (NinkiHenka[c % 4][c / 4] != 0)
                    {
                        if ((FormTime >= 6 && FormTime <= 14) || (FormTime >= 21 && FormTime <= 40))
                        {
                            if (NinkiHenka[c % 4][c / 4] > 0)
                            {
                                DrawYen(g, 98 + c / 4 * 68 + TKakusa, 128 + 18 * (c % 4) - 10, NinkiHenka[c % 4][c / 4], 2, 1, 2);
                            }
                            else if (NinkiHenka[c % 4][c / 4] < 0)
                            {
                                DrawYen(g, 98 + c / 4 * 68 + TKakusa, 128 + 18 * (c % 4) - 10, NinkiHenka[c % 4][c / 4], 2, 1, 1);
                            }
                        }
                    }
                }
                else
                {
                    // As in DrawNinki, this shows stored value plus delta and slides it in from
                    // FormTime. The result is clamped to rest once FormTime reaches 58.
                    int TY2 = 0;
                    g.SetClip(0, 128 + 18 * (c % 4) - 10, 240, 12);
                    if (NinkiHenka[c % 4][c / 4] > 0)
                    {
                        TY2 = 18 - (FormTime - 40);
                        if (TY2 < 0)
                        {
                            TY2 = 0;
                        }
                        DrawYen(g, 98 + c / 4 * 68 + TKakusa, 128 + 18 * (c % 4) - 10 + TY2, GoodsNinki[TGoods][c % 4][c / 4] + NinkiHenka[c % 4][c / 4], 0, 1, 2);
                    }
                    else if (NinkiHenka[c % 4][c / 4] < 0)
                    {
                        TY2 = -18 + (FormTime - 40);
                        if (TY2 > 0)
                        {
                            TY2 = 0;
                        }
                        DrawYen(g, 98 + c / 4 * 68 + TKakusa, 128 + 18 * (c % 4) - 10 + TY2, -(GoodsNinki[TGoods][c % 4][c / 4] + NinkiHenka[c % 4][c / 4]), 0, 1, 1);
                    }
                    else
                    {
                        DrawYen(g, 98 + c / 4 * 68 + TKakusa, 128 + 18 * (c % 4) - 10 + TY2, GoodsNinki[TGoods][c % 4][c / 4] + NinkiHenka[c % 4][c / 4], 0, 1, 0);
                    }
                    g.ClearClip();
                }
                if (TMode == 1 && 18 - (FormTime - 40) < -5)
                {
                    g.DrawImage(imgMain, 212, 206, 60, 0, 6, 3 * (FormTime / 8 % 2));
                }
            }
        }

        /// <summary>
        /// Resets the cursor, page and both timers so the new form's FormTime-driven animations
        /// start from 0. It does not keep the old form's position, so call SaveForm first if that
        /// form must be returned to.
        /// </summary>
        public static void GotoForm(int TModeForm)
        {
            FormX = 0;
            FormY = 0;
            FormPageNow = 0;
            FormTime = 0;
            FormTime2 = 0;
            StatusX = 0;
            StatusY = 0;
            ModeForm = TModeForm;
        }

        /// <summary>
        /// Keeps one slot per ModeForm. The explicit sbyte casts keep only the low 8 bits, so a
        /// FormY of 130 is stored as -126. FormTime is not saved.
        /// </summary>
        public static void SaveForm(int TModeForm)
        {
            FormBackX[TModeForm] = (sbyte)FormX;
            FormBackY[TModeForm] = (sbyte)FormY;
            StatusBackX[TModeForm] = (sbyte)StatusX;
            StatusBackY[TModeForm] = (sbyte)StatusY;
            FormPageBack[TModeForm] = (sbyte)FormPageNow;
        }

        /// <summary>
        /// Restores what SaveForm stored for this mode without resetting the timers, so call it
        /// after GotoForm, which would otherwise zero these fields again.
        /// </summary>
        public static void LoadForm(int TModeForm)
        {
            FormX = FormBackX[TModeForm];
            FormY = FormBackY[TModeForm];
            StatusX = StatusBackX[TModeForm];
            StatusY = StatusBackY[TModeForm];
            FormPageNow = FormPageBack[TModeForm];
        }

        /// <summary>
        /// Two random picks choose a template for TSyogo from SyogoTitleKouho. A third pick chooses
        /// a theme string from ThemaTitleKouho, which Replace puts into the template.
        /// </summary>
        public static string MakeSongTitle(int TSyogo, int TLevel, int TThema)
        {
            string Syogo = string.Empty;
            Syogo = SyogoTitleKouho[TSyogo][Rndm(TLevel)][Rndm(2)];
            Syogo = Replace(Syogo, ThemaTitleKouho[TThema][Rndm(2)]);
            return Syogo;
        }

        /// <summary>
        /// Builds List from every index with SyogoEnabled of at least 2, in ascending order, and
        /// puts the cursor on the entry the current ZyuminIndex uses. If that entry is not in the
        /// list, the cursor stays at 0.
        /// </summary>
        public static void StartChangeSyogo()
        {
            StatusX = 0;
            StatusY = 0;
            FormX = 0;
            FormY = 0;
            ListMax = 0;
            for (int c = 0; c < SyogoMax; c++)
            {
                if (SyogoEnabled[c] >= 2)
                {
                    if (ZyuminSyogoIndex[ZyuminIndex] == c)
                    {
                        StatusY = ListMax;
                    }
                    List[ListMax++] = c;
                }
            }
            // Keeps the cursor on the fifth visible row. For example, list position 7 becomes
            // FormY 3 and StatusY 4.
            if (StatusY > 4)
            {
                FormY = StatusY - 4;
                StatusY = 4;
            }
            // ModeForm is set directly instead of through GotoForm, so FormTime and the page are
            // not reset here.
            ModeForm = 28;
        }

        /// <summary>
        /// Resets every live-scene and dex field, then starts BGM 8, calls EventGChange and
        /// switches MainMode to 4. Unlike the other methods here, it is an instance method.
        /// </summary>
        public void StartZyusyo(int TIndex)
        {
            RecordIndex = TIndex;
            FormTime = 0;
            HardHappyouMode = 0;
            DexPanelMode = 0;
            DexPanelTime = 0;
            HardHappyouMemo = LT("みなさん、こんにちは");
            DexSpotDegree = 0;
            DexSpotTime = 0;
            DexSpotMode = 0;
            DexToroTime = 0;
            DexIndex = 1;
            LiveHumanMax = 0;
            for (int i = 0; i < LiveHumanX.Length; i++)
            {
                LiveHumanX[i] = 0;
                LiveHumanY[i] = 0;
                LiveHumanAnime[i] = 0;
                LiveHumanSmile[i] = 0;
                LiveHumanJump[i] = 0;
                LiveHumanActionMode[i] = 0;
                LiveHumanActionTime[i] = 0;
                LiveHumanFukiIndex[i] = 0;
                LiveHumanFukiTime[i] = 0;
                LiveHumanMode[i] = 0;
                LiveHumanTime[i] = 0;
            }
            // The loop leaves LiveHumanMax at 4, counted up from the 0 set above.
            for (int i = 0; i < 4; i++)
            {
                LiveHumanMax++;
            }
            HumanDexMax = 56;
            for (int i = 0; i < HumanDexTime.Length; i++)
            {
                HumanDexMode[i] = 0;
                HumanDexTime[i] = 0;
            }
            // Every spot is first marked -1, and then the first HumanDexTime.Length entries get
            // their own index. Entries past that length keep -1 when positions are computed below.
            for (int i = 0; i < HumanDexX.Length; i++)
            {
                HumanDexSpot[i] = -1;
            }
            for (int i = 0; i < HumanDexTime.Length; i++)
            {
                HumanDexSpot[i] = i;
            }
            // Positions are computed only after the spots are set, and each is stored × 10. The
            // previous position starts equal to the current one.
            for (int i = 0; i < HumanDexX.Length; i++)
            {
                HumanDexX[i] = LiveHumanDexX(HumanDexSpot[i]) * 10;
                HumanDexY[i] = LiveHumanDexY(HumanDexSpot[i]) * 10;
                HumanDexPX[i] = HumanDexX[i];
                HumanDexPY[i] = HumanDexY[i];
                // Spots 0–6 give 0, 7–13 give 6, and so on, while the spot is below 14.
                HumanDexAnime[i] = HumanDexSpot[i] % 14 / 7 * 6;
                HumanDexGraph[i] = 21;
            }
            SoundBGM = 8;
            SoundPlay(0, SoundBGM);
            EventGChange(1, 5);
            MainMode = 4;
        }
    }
}
