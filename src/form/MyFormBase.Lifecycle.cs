/*
 * Game-side helpers shared by the form classes: cost and popularity formulas, live-show effects,
 * sound and background switching, and text, money and window-layout formatting. Most methods read
 * and write static game state held elsewhere in the partial class, such as the current
 * ZyuminIndex, HumanIndex, KaishaOffice and LiveIndex, so callers must set those indices before
 * calling. The lifecycle overrides cache singletons in Init and advance the update_ and draw_
 * counters that animation code such as DrawWindow reads. Touch settings travel as one int: Tv
 * packs a 16-bit value under a type code, and GetTouchValue and SetTouchValue mask the type back
 * out to pick a saved setting.
 */
using System;
using System.Text.RegularExpressions;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.surface;
using main;
using java.lang;
using java.util;
using kairo.unity.util;

namespace form {
    public partial class MyFormBase : FormBase {

        /// <summary>
        /// Ends a unit's level-up: resyncs the BGM, applies the pending growth in BandUpParaNow to
        /// the current Zyumin, switches to form 77 and queues one of three randomly chosen
        /// messages.
        /// </summary>
        public void CallUnitLevelEnd() {
            SoundPlay(0, -1);
            int i;
            // Maps growth slot i to the parameter column it raises: slot 0 goes to column 2, slot
            // 1 to 10, slot 2 to 4 and slot 3 to 5.
            int[] paraIndex = new int[]{2, 10, 4, 5};
            for (i = 0; i < 4; i++) {
                // Column 2 receives BandUpParaNow[0] twice: once here and again in the general
                // addition below when i is 0.
                if (i == 0) {
                    ZyuminParaTuika[ZyuminIndex][2] = ZyuminParaTuika[ZyuminIndex][2] + BandUpParaNow[0];
                }
                ZyuminParaTuika[ZyuminIndex][paraIndex[i]] = ZyuminParaTuika[ZyuminIndex][paraIndex[i]] + BandUpParaNow[i];
            }
            ModeForm = 77;
            LoadForm(ModeForm);
            string str = LT("", OfficeName);
            // The three cases pick the message variant; only case 0 also changes state, by growing
            // concepts.
            switch (Rndm(3)) {
                case 0:
                    str = str + LT("/また私の持ち味である、|");
                    // Counts concepts grown so far so the first name gets one joining particle and
                    // every later name the other.
                    int grownCount = 0;
                    for (i = 0; i < ConceptName.Length; i++) {
                        // Only concepts the Zyumin already has (value above 0) grow; each rises by
                        // Rndm(2)+1 and is capped at 10, so 9 plus 2 ends at 10.
                        if (ZyuminConceptMoto[ZyuminIndex][i] > 0) {
                            ZyuminConceptMoto[ZyuminIndex][i] = ZyuminConceptMoto[ZyuminIndex][i] + (Rndm(2) + 1);
                            if (ZyuminConceptMoto[ZyuminIndex][i] > 10) {
                                ZyuminConceptMoto[ZyuminIndex][i] = 10;
                            }
                            str = str + LT(ConceptName[i]);
                            if (grownCount == 0) {
                                str = str + LT("と");
                            } else {
                                str = str + LT("も");
                            }
                            grownCount++;
                        }
                    }
                    str = str + LT("成長できました。ぜひ作詞作曲でご指名下さい。");
                    break;
                case 1:
                    str = str + LT("/この成長を活かして、|ライブでは華麗なダンスを披露したいと思います。");
                    break;
                case 2:
                    str = str + LT("/ライブでは自慢のダンスで|最後まで踊りきれるように頑張ります。");
                    break;
            }
            AddKaiwa(str, ModeForm, 1, 14, 4, ZyuminName[ZyuminIndex], ZyuminGraph[ZyuminIndex]);
        }

        /// <summary>
        /// Development cost of goods TIndex: fifty times its unit cost, an office surcharge, and
        /// 100 for each goods slot whose GoodsEnabled is 4.
        /// </summary>
        public static int CallGoodsKaihatu(int TIndex) {
            int i;
            int ret = GoodsHiyou[TIndex] * 50;
            int kaihatu = 0;
            // Example: GoodsHiyou 10, office 1 and two slots at state 4 give 500 + 700 + 200 =
            // 1400.
            for (i = 0; i < GoodsMax; i++) {
                if (GoodsEnabled[i] == 4) {
                    kaihatu++;
                }
            }
            // Office 0, or any value other than 1 and 2, adds no surcharge.
            if (KaishaOffice == 1) {
                ret += 700;
            } else if (KaishaOffice == 2) {
                ret += 2000;
            }
            return ret + (kaihatu * 100);
        }

        /// <summary>
        /// Production cost is unit cost times quantity, with no office surcharge or rounding.
        /// </summary>
        public static int CallGoodsSeisan(int TIndex, int TMax) {
            int ret = GoodsHiyou[TIndex] * TMax;
            return ret;
        }

        public static int CallTaibo(int THuman, int TLive) {
            int ret = 0;
            if (ret > 100) {
                ret = 100;
            }
            if (ret < 0) {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Scores how well title TSyogo fits theme TThema and returns a band code, not a number on
        /// a scale.
        /// </summary>
        public static int CallSyogoThema(int TSyogo, int TThema) {
            int tmp = 0;
            // The initial 50 is overwritten by the next line before any use.
            int tmpNinki = 50;
            tmpNinki = SyogoNinki[TSyogo] + ThemaNinki[TThema];
            // The category effect is a percent bonus applied to the summed popularity; example:
            // sum 60 and effect 10 give 110 * 60 / 100 = 66.
            tmpNinki = (SyogoThemaCateKouka[TSyogo][ThemaCate[TThema]] + 100) * tmpNinki / 100;
            // Bands: below 38 gives 2, 38 to 41 gives 3, 42 to 66 gives 0, 67 to 69 gives 3 again,
            // and 70 or more gives 1, so code 3 marks two narrow edges around the middle band. The
            // example score 66 gives 0.
            if (tmpNinki < 38) {
                tmp = 2;
            } else if (tmpNinki < 42) {
                tmp = 3;
            } else if (tmpNinki < 67) {
                tmp = 0;
            } else if (tmpNinki < 70) {
                tmp = 3;
            } else {
                tmp = 1;
            }
            return tmp;
        }

        /// <summary>
        /// Lesson renewal cost scaled by office: 100% for office 0 or any other value, 150% for
        /// office 1, 200% for office 2; a base of 300 gives 300, 450 or 600. Integer division
        /// truncates odd results.
        /// </summary>
        public static int CallLessonKousin(int TIndex) {
            int ret = LessonHiyou[TIndex];
            if (KaishaOffice == 1) {
                ret = LessonHiyou[TIndex] * 150 / 100;
            } else if (KaishaOffice == 2) {
                ret = LessonHiyou[TIndex] * 200 / 100;
            }
            return ret;
        }

        /// <summary>
        /// Cost of a new CD for the current Human, built from two request fees, a surcharge for CDs
        /// beyond the second and the theme's cost.
        /// </summary>
        public static int CallNewCDHiyou() {
            int tmp = 0;
            int ret;
            // Each request fee is 50 when the requested Zyumin is the current ZyuminIndex and 100
            // otherwise (see IraiHiyou).
            tmp += IraiHiyou(HumanNewCDZyumin[HumanIndex][0], ZyuminIndex);
            tmp += IraiHiyou(HumanNewCDZyumin[HumanIndex][1], ZyuminIndex);
            // The first two CDs add nothing; each further one adds 100, so ZyuminCDMax 5 adds 300.
            // The clamp stops values below 2 from lowering the total.
            ret = ZyuminCDMax[ZyuminIndex] - 2;
            if (ret < 0) {
                ret = 0;
            }
            tmp += ret * 100;
            // A negative theme index means no theme is chosen and adds nothing.
            if (HumanNewCDThemaIndex[HumanIndex] >= 0) {
                tmp += ThemaHiyou[HumanNewCDThemaIndex[HumanIndex]];
            }
            return tmp;
        }

        /// <summary>
        /// Screen X of audience spot TSpot in a grid 14 spots wide; odd rows shift left by 8 to
        /// stagger them. Example: spot 15 is row 1, column 1, giving 4 + 18 - 8 + 8 = 22.
        /// </summary>
        public static int LiveHumanDexX(int TSpot) {
            return 4 + (18 * (TSpot % 14)) - (8 * ((TSpot / 14) % 2)) + 8;
        }

        /// <summary>
        /// Screen Y of the spot's row, 15 pixels per row; spot 15 gives 122 + 15 + 32 = 169.
        /// </summary>
        public static int LiveHumanDexY(int TSpot) {
            return 122 + (15 * (TSpot / 14)) + 32;
        }

        /// <summary>
        /// Gives the real record name only when the Zyumin's state is 3, it has a Human and that
        /// Human has a record; in every other case a name is taken from DexRecordName, cycling by
        /// index modulo its length.
        /// </summary>
        public string CallDexRecordName(int TZyuminIndex) {
            string ret = string.Empty;
            if (ZyuminEnabled[TZyuminIndex] == 3 && ZyuminHuman[TZyuminIndex] >= 0 && HumanRecord[ZyuminHuman[TZyuminIndex]] >= 0) {
                ret = RecordName[HumanRecord[ZyuminHuman[TZyuminIndex]]];
            } else {
                ret = DexRecordName[TZyuminIndex % DexRecordName.Length];
            }
            return ret;
        }

        /// <summary>
        /// Queues a dialogue about the current Zyumin's chosen title route; SyogoName column 5
        /// holds the route name used in both messages.
        /// </summary>
        public static void CallSyogoHint() {
            // Levels up to 5 show progress and the hint; above 5 the route counts as mastered. The
            // progress branch reads SyogoName at level - 1, so the level must be at least 1 there.
            if (ZyuminSyogoLevel[ZyuminIndex][ZyuminSyogoIndex[ZyuminIndex]] <= 5) {
                AddKaiwa(
                    LT("<0>さんは|「<1>の道」を極めている途中で、現在の称号は|『Lv<2>.<3>』です。/この道を極めるには<4>/頑張って下さい。",
                        ZyuminName[ZyuminIndex] + "\t"
                        + SyogoName[ZyuminSyogoIndex[ZyuminIndex]][5] + "\t"
                        + ZyuminSyogoLevel[ZyuminIndex][ZyuminSyogoIndex[ZyuminIndex]] + "\t"
                        + SyogoName[ZyuminSyogoIndex[ZyuminIndex]][ZyuminSyogoLevel[ZyuminIndex][ZyuminSyogoIndex[ZyuminIndex]] - 1] + "\t"
                        + SyogoHint[ZyuminSyogoIndex[ZyuminIndex]])
                , ModeForm);
            } else {
                AddKaiwa(
                    LT("<0>さんは|「<1>の道」を極めました。おめでとうございます。/新しい道を目指すもいいし、このままファンを魅了するのもいいですね。",
                        ZyuminName[ZyuminIndex] + "\t" + SyogoName[ZyuminSyogoIndex[ZyuminIndex]][5])
                , ModeForm);
            }
        }

        /// <summary>
        /// Moves the company to office TOffice: swaps the floor image, rebuilds the target list
        /// from scratch and resyncs the background music.
        /// </summary>
        public void CallHikkosi(int TOffice, int TMode) {
            KaishaOffice = TOffice;
            // Mode 0 of EventGChange loads the floor image for the office and also resets the
            // shared event animation state.
            EventGChange(0, KaishaOffice);
            // Clearing TargetMax before the AddTarget calls stops stale targets from an earlier
            // office from remaining; an office value other than 0 to 2 leaves the list empty.
            TargetMax = 0;
            if (KaishaOffice == 0) {
                AddTarget(0, 4200, 1550);
                AddTarget(1, 3850, 250);
                AddTarget(2, 4650, 250);
                AddTarget(3, 4000, 800);
                AddTarget(4, 4800, 2100);
                AddTarget(5, 2500, 500);
                AddTarget(6, 3250, 50);
                AddTarget(7, 3050, 1950);
                AddTarget(8, 4800, 950);
                AddTarget(9, 4550, 1350);
                AddTarget(10, 4400, 600);
                AddTarget(11, 5000, 1500);
                AddTarget(12, 3100, 2150);
            } else if (KaishaOffice == 1) {
                AddTarget(0, 4200, 650);
                AddTarget(1, 4800, 700);
                AddTarget(2, 2900, -500);
                AddTarget(3, 3000, -300);
                AddTarget(4, 2350, 1050);
                AddTarget(5, 2650, 2000);
                AddTarget(6, 4000, 1750);
                AddTarget(7, 4250, 1750);
                AddTarget(8, 4200, 1000);
                AddTarget(9, 4800, 1450);
                AddTarget(10, 4800, 2700);
                AddTarget(11, 4950, 1950);
                AddTarget(12, 2850, 1150);
            } else if (KaishaOffice == 2) {
                AddTarget(0, 3650, 2100);
                AddTarget(1, 5450, 1250);
                AddTarget(2, 5450, 2550);
                AddTarget(3, 2150, 100);
                AddTarget(4, 3500, -300);
                AddTarget(5, 2550, 1650);
                AddTarget(6, 3450, 2700);
                AddTarget(7, 3800, 2700);
                AddTarget(8, 3650, 1250);
                AddTarget(9, 4400, 1250);
                AddTarget(10, 4850, 3400);
                AddTarget(11, 4500, 2450);
                AddTarget(12, 4550, 300);
            }
            // Called after KaishaOffice changes so the main BGM is replayed if the office changes
            // it.
            SoundPlay(0, -1);
        }

        /// <summary>
        /// Request fee: 50 when the requesting and making Zyumin are the same, 100 otherwise.
        /// </summary>
        public static int IraiHiyou(int TZyuminIrai, int TZyuminMake) {
            int tmp = 50;
            if (TZyuminIrai == TZyuminMake) {
            } else {
                tmp = 100;
            }
            return tmp;
        }

        /// <summary>
        /// Prepares popularity changes for the Human's Zyumin in the shared NinkiHenka table: four
        /// rows by two columns of requested changes, each with a cap, then stopped at caps and
        /// randomly jittered. Callers read NinkiHenka afterwards.
        /// </summary>
        public static void CallNinkiUp(int THumanIndex, int TUp00, int TUp01, int TMax00, int TMax01, int TUp10, int TUp11, int TMax10, int TMax11, int TUp20, int TUp21, int TMax20, int TMax21, int TUp30, int TUp31, int TMax30, int TMax31) {
            int i;
            // Only rows 0 to 3 of the five-row cap table are filled.
            int[][] TMax = JTool.MakeArray<int[][]>(new int[]{5, 2});
            TMax[0][0] = TMax00;
            TMax[0][1] = TMax01;
            TMax[1][0] = TMax10;
            TMax[1][1] = TMax11;
            TMax[2][0] = TMax20;
            TMax[2][1] = TMax21;
            TMax[3][0] = TMax30;
            TMax[3][1] = TMax31;
            NinkiHenka[0][0] = TUp00;
            NinkiHenka[0][1] = TUp01;
            NinkiHenka[1][0] = TUp10;
            NinkiHenka[1][1] = TUp11;
            NinkiHenka[2][0] = TUp20;
            NinkiHenka[2][1] = TUp21;
            NinkiHenka[3][0] = TUp30;
            NinkiHenka[3][1] = TUp31;
            // Index i walks all eight cells column by column: row i % 4, column i / 4, so i = 5 is
            // row 1, column 1.
            for (i = 0; i < (4 * 2); i++) {
                // A cap of 0 means no limit for that cell.
                if (TMax[i % 4][i / 4] != 0) {
                    if (NinkiHenka[i % 4][i / 4] > 0) {
                        // A rise is dropped once current popularity has reached its cap; a fall is
                        // dropped once popularity is at or below its floor.
                        if (ZyuminNinki[HumanZyumin[THumanIndex]][i % 4][i / 4] >= TMax[i % 4][i / 4]) {
                            NinkiHenka[i % 4][i / 4] = 0;
                        }
                    } else if (NinkiHenka[i % 4][i / 4] < 0 && ZyuminNinki[HumanZyumin[THumanIndex]][i % 4][i / 4] <= TMax[i % 4][i / 4]) {
                        NinkiHenka[i % 4][i / 4] = 0;
                    }
                }
            }
            // Large changes grow further: 12 or more gains Rndm(4) and, when Rndm(6) is 0, Rndm(5)
            // more; smaller gains are nudged by -1 + Rndm(3) and small losses by 1 - Rndm(3), so
            // they may reach zero or flip sign. Losses below -10 grow mirrored.
            for (i = 0; i < (4 * 2); i++) {
                if (NinkiHenka[i % 4][i / 4] >= 12) {
                    NinkiHenka[i % 4][i / 4] += Rndm(4);
                    if (Rndm(6) == 0) {
                        NinkiHenka[i % 4][i / 4] += Rndm(5);
                    }
                } else if (NinkiHenka[i % 4][i / 4] > 0) {
                    NinkiHenka[i % 4][i / 4] += (-1) + Rndm(3);
                } else if (NinkiHenka[i % 4][i / 4] < -10) {
                    NinkiHenka[i % 4][i / 4] -= Rndm(4);
                    if (Rndm(6) == 0) {
                        NinkiHenka[i % 4][i / 4] -= Rndm(5);
                    }
                } else if (NinkiHenka[i % 4][i / 4] < 0) {
                    NinkiHenka[i % 4][i / 4] += 1 - Rndm(3);
                }
            }
        }

        /// <summary>
        /// Plays with mode 0.
        /// </summary>
        public void SoundPlay(int TIndex, int TSound) {
            SoundPlay(TIndex, TSound, 0);
        }

        /// <summary>
        /// TIndex 0 is the BGM channel and TIndex 1 the sound effect channel; any exception is
        /// logged and swallowed, so a failed sound never stops the game.
        /// </summary>
        public void SoundPlay(int TIndex, int TSound, int TMode) {
            try {
                // The pair (0, -1) asks to play the main BGM only if it differs from the last BGM
                // played, so repeated calls do not restart a running track.
                if (TIndex == 0 && TSound == -1) {
                    if (SoundZenkai[TIndex] != SoundMainBGM()) {
                        SoundBGM = SoundMainBGM();
                        TSound = SoundBGM;
                    } else {
                        return;
                    }
                }
                if (TIndex == 0) {
                    // SoundZenkai records what was last started on the channel; the skip check
                    // above depends on it.
                    SoundZenkai[TIndex] = SoundBGM;
                    apdat_.PlayBgm(SoundBGM);
                }
                if (TIndex == 1) {
                    // Only the listed sound numbers go out as short effects; every other number is
                    // played as a jingle. Both use resource 9 + TSound, so sound 3 plays resource
                    // 12.
                    if (TSound == 0 || TSound == 3 || TSound == 4 || TSound == 5 || TSound == 6 || TSound == 7 || TSound == 8 || TSound == 9 || TSound == 11) {
                        LogD("TSound" + TSound);
                        apdat_.PlaySe(9 + TSound);
                    } else {
                        LogD("TSound" + TSound);
                        LogD("RESSOUND_SND_SE00" + 9);
                        apdat_.PlayJingle(9 + TSound);
                    }
                }
            } catch (System.Exception e) {
                kairo.unity.util.Log.Info(e);
            }
        }

        /// <summary>
        /// Resets the shared event animation state and loads one image: mode 0 replaces the floor
        /// image, modes 1 to 5 replace the event image from their resource set, and modes 1 and 5
        /// both read the live-hall set.
        /// </summary>
        public static void EventGChange(int T_Mode, int T_1) {
            int i;
            try {
                EventTime = 0;
                EventTextTime = 0;
                // Four actors start with jump offset 1 and no power; actor 4 starts at 0 with
                // power -30.
                for (i = 0; i < 4; i++) {
                    EventJumpY[i] = 1;
                    EventJumpPower[i] = 0;
                }
                EventJumpY[4] = 0;
                EventJumpPower[4] = -30;
                // Staggered start values of 0, -2, -4 and -6 put the four graph animations out of
                // phase.
                EventGraphAnime[0] = 0;
                EventGraphAnime[1] = -2;
                EventGraphAnime[2] = -4;
                EventGraphAnime[3] = -6;
                if (T_Mode == 0) {
                    imgFloor = AppData.GetInstance().resFloor_.img[T_1];
                } else if (T_Mode == 1) {
                    imgEvent = AppData.GetInstance().resLiveHall_.img[T_1];
                } else if (T_Mode == 2) {
                    imgEvent = AppData.GetInstance().resEvent_.img[T_1];
                } else if (T_Mode == 3) {
                    imgEvent = AppData.GetInstance().resRecord_.img[T_1];
                } else if (T_Mode == 4) {
                    imgEvent = AppData.GetInstance().resInside_.img[T_1];
                } else if (T_Mode == 5) {
                    imgEvent = AppData.GetInstance().resLiveHall_.img[T_1];
                }
            } catch (System.Exception e) {
                kairo.unity.util.Log.Info(e);
            }
        }

        /// <summary>
        /// Caches the application, app data, canvas, form manager, view and pad, and takes the
        /// shared system images. Other methods use apdat_, canvas_ and formMan_, so Init must run
        /// first.
        /// </summary>
        public override bool Init() {
            app_ = IApplication.GetCurrentApp();
            apdat_ = AppData.GetInstance();
            imgMain = apdat_.resSys_.img[DDMain];
            imgButton = apdat_.resSys_.img[DDInterface];
            imgNum = apdat_.resSys_.img[DDSysNumber];
            imgProcess = apdat_.resSys_.img[DDSysProcess];
            imgFire = apdat_.resSys_.img[DDFire];
            imgIrai = apdat_.resSys_.img[DDIrai];
            imgTab = apdat_.imgTab_;
            imgYorokobi = apdat_.imgYorokobi_;
            // Copies DDHumanMax image references into imgHuman; the resource array must hold at
            // least that many.
            Array.Copy(apdat_.resHuman_.img, imgHuman, DDHumanMax);
            canvas_ = Canvas.GetInstance();
            formMan_ = FormManager.GetInstance();
            view_ = SurfaceManager.view_;
            pad_ = SurfaceManager.gpad_;
            // -1 means no dialog result yet; Pop stores the real result.
            result_ = -1;
            canvas_.DecideKeyState();
            TouchEffectManager.GetInstance().RemoveSurface(view_);
            return false;
        }

        public override bool Update() {
            // Wraps the frame counter back to 0 before int overflow, keeping it in 0 to
            // 2147483646.
            update_ = (update_ + 1) % 2147483647;
            return false;
        }

        public override void Draw(Graphics g) {
            // draw_ drives frame-based animation such as DrawWindow's arrow bounce.
            draw_ = (draw_ + 1) % 2147483647;
        }

        public override bool Resume() {
            return true;
        }

        public override bool Finish() {
            return false;
        }

        public static string Unit(long value) {
            return Unit(value, true);
        }

        /// <summary>
        /// Formats a whole number, inserting a comma every three digits from the right when cs is
        /// true. Example: 1234567 gives "1,234,567" and -5000 gives "-5,000".
        /// </summary>
        public static string Unit(long value, bool cs) {
            bool minus = value < 0;
            string str = JString.ValueOf(JMath.Abs(value));
            if (cs) {
                string s = str;
                str = string.Empty;
                int n = 0;
                // Walks digits right to left; n counts digits already placed, so a comma goes in
                // before the 4th, 7th and later digits.
                for (int k = StringEx.Length(s) - 1; k >= 0; k--) {
                    if (n > 0 && n % 3 == 0) {
                        str = ',' + str;
                    }
                    str = StringEx.CharAt(s, k) + str;
                    n++;
                }
            }
            if (minus) {
                return "-" + str;
            }
            return str;
        }

        /// <summary>
        /// Comma is Unit with separators on.
        /// </summary>
        internal static string Comma(long value) {
            return Unit(value);
        }

        internal static string Format(string str, int len) {
            return StringUtil.FormatString(str, len);
        }

        internal static string Format(string str, int len, char padding) {
            return StringUtil.FormatString(str, len, padding);
        }

        internal static string Format(int v, int len) {
            return StringUtil.FormatString(JString.ValueOf(v), len);
        }

        internal static string Format(int v, int len, char padding) {
            return StringUtil.FormatString(JString.ValueOf(v), len, padding);
        }

        internal static string Format(long v, int len) {
            return StringUtil.FormatString(JString.ValueOf(v), len);
        }

        internal static string Format(long v, int len, char padding) {
            return StringUtil.FormatString(JString.ValueOf(v), len, padding);
        }

        /// <summary>
        /// The one-argument form passes an empty string as the replacement argument.
        /// </summary>
        public static string Replace(string text) {
            return StringUtil.Replace(text, string.Empty);
        }

        public static string Replace(string text, string arg) {
            return StringUtil.Replace(text, arg);
        }

        public static string Replace(string text, string oldStr, string newStr) {
            return StringUtil.Replace(text, oldStr, newStr);
        }

        internal void DrawStringShadow(Graphics g, string str, int x, int y) {
            DrawStringShadow(g, str, x, y, 17);
        }

        /// <summary>
        /// Draws black text offset one pixel down and right, then the text in the caller's colour;
        /// the colour is saved and restored so the caller's state is unchanged.
        /// </summary>
        internal void DrawStringShadow(Graphics g, string str, int x, int y, int anchor) {
            int color = g.GetColor();
            g.SetColor(0, 0, 0);
            g.DrawString(str, (float) (x + 1), (float) (y + 1), anchor);
            g.SetColor(color);
            g.DrawString(str, (float) x, (float) y, anchor);
        }

        /// <summary>
        /// True while this form is on top of the app's form stack.
        /// </summary>
        internal bool Active() {
            return apdat_.IsTopForm(this);
        }

        /// <summary>
        /// Unlike the overloads with commands, this one does not keep the dialog in dialog_.
        /// </summary>
        internal bool Push(string text) {
            return base.Push(SubForm.MakeDialog(text));
        }

        internal bool Push(string text, string cmds) {
            dialog_ = SubForm.MakeDialog(text, cmds);
            return base.Push(dialog_);
        }

        internal bool Push(string text, string cmds, int defaultSelect) {
            dialog_ = SubForm.MakeDialog(text, cmds, defaultSelect);
            return base.Push(dialog_);
        }

        /// <summary>
        /// Stores the result before popping, so the form below can read result_ once it is active
        /// again.
        /// </summary>
        internal bool Pop(int result) {
            result_ = result;
            return base.Pop();
        }

        /// <summary>
        /// Example: flag 6 and bit 2 give true, bit 1 gives false.
        /// </summary>
        internal bool Check(int flag, int bit) {
            return (flag & bit) != 0;
        }

        /// <summary>
        /// Matches the language code's prefix, case-insensitively, against a set of language codes.
        /// En is its exact negation, so a null code gives Jp false and En true.
        /// </summary>
        internal static bool Jp() {
            string value = Language.GetLanguageCode();
            if (value != null && Regex.IsMatch(value, "^(ja|zh|ko|th|ar)", RegexOptions.IgnoreCase)) {
                return true;
            }
            return false;
        }

        internal static bool En() {
            string value = Language.GetLanguageCode();
            if (value != null && Regex.IsMatch(value, "^(ja|zh|ko|th|ar)", RegexOptions.IgnoreCase)) {
                return false;
            }
            return true;
        }

        public void SetSoftLabel(int left, int right) {
            base.SetSoftLabel(AppData.softLabels_[left], AppData.softLabels_[right], (string) null, (string) null);
        }

        public static string YEN(long value) {
            return YEN(value, true);
        }

        /// <summary>
        /// With no unit given, formats as the ten-thousand unit.
        /// </summary>
        public static string YEN(long value, bool comma) {
            return YEN(LT("万"), value, comma);
        }

        public static string YEN(string text, long value) {
            return YEN(text, value, true);
        }

        public static string YEN(long value, string text) {
            return YEN(text, value, true);
        }

        /// <summary>
        /// Money text. sysSave_ setting 13 equal to 1 selects dollars, otherwise yen. For the
        /// ten-thousand unit, value 5 shows "$500" in dollars or "¥50K" when not in a Jp language,
        /// so the value is multiplied by 100 or 10.
        /// </summary>
        public static string YEN(string text, long value, bool comma) {
            bool usd = AppData.GetInstance().sysSave_.ints[13] == 1;
            if (text.Equals(LT("万円")) || text.Equals(LT("万"))) {
                if (usd) {
                    return "$" + (comma ? Comma(value * 100) : ("" + (value * 100)));
                }
                if (!Jp()) {
                    return "¥" + (comma ? Comma(value * 10) : ("" + (value * 10))) + "K";
                }
            } else if (text.Equals(LT("円"))) {
                if (usd) {
                    return "$" + (comma ? Comma(value / 100) : ("" + (value / 100)));
                }
                if (!Jp()) {
                    return "¥" + (comma ? Comma(value) : ("" + value));
                }
            } else if (text.Equals(@"\")) {
                if (usd) {
                    return "$" + (comma ? Comma(value / 100) : ("" + (value / 100)));
                }
                if (!Jp()) {
                    return "¥" + (comma ? Comma(value) : ("" + value));
                }
                // In a Jp language the backslash currency keeps its sign as a prefix.
                return @"\" + (comma ? Comma(value) : ("" + value));
            }
            // Any other unit text, and the unit cases in a Jp language, end here with the number
            // followed by the text.
            if (usd) {
                return (comma ? Comma(value / 100) : ("" + (value / 100))) + text;
            }
            return (comma ? Comma(value) : ("" + value)) + text;
        }

        public static string UNI(string text, long value) {
            return UNI(text, value, true);
        }

        /// <summary>
        /// Number plus unit suffix, with no currency conversion.
        /// </summary>
        public static string UNI(string text, long value, bool comma) {
            return JString.ValueOf((object) (comma ? Comma(value) : ("" + JString.ValueOf(value)))) + text;
        }

        /// <summary>
        /// The type code sits in the upper 16 bits (see Tv); the low 16 bits are masked off before
        /// the switch, so the value part never affects which setting is read.
        /// </summary>
        public override int GetTouchValue(int type, int index) {
            type = (int) (type & 4294901760L);
            switch (type) {
                case 65536:
                    return 0;
                case 393216:
                    return apdat_.save_.ints[3];
                case 458752:
                    return apdat_.save_.ints[1];
                case 524288:
                    return apdat_.sysSave_.ints[2];
                case 589824:
                    return apdat_.sysSave_.ints[3];
                case 655360:
                    return apdat_.sysSave_.ints[13];
                case 720896:
                    return apdat_.sysSave_.ints[12];
                case 1048576:
                    return 0;
                default:
                    // Unknown types throw only when Config.PRINT is set; otherwise they read as 0.
                    if (kairo.common.cfg.Config.PRINT) {
                        throw new ArgumentException("getTouchValue() : not found value type (" + type + ")");
                    }
                    return 0;
            }
        }

        /// <summary>
        /// Writes a setting chosen by the masked type code, then applies its side effects such as
        /// redrawing, volume or orientation.
        /// </summary>
        public override void SetTouchValue(int type, int value) {
            SoundPlayer snd = SoundPlayer.GetInstance();
            type = (int) (type & 4294901760L);
            switch (type) {
                case 65536:
                    // Type 65536 is not a setting: the value is a key number, sent as a one-bit
                    // click mask.
                    canvas_.KeyClick(1 << value);
                    break;
                case 393216:
                    apdat_.save_.ints[3] = value;
                    canvas_.SetLinearFilterEnable(value == 1);
                    // Setting ModeFormZenkai to -1 makes the current form rebuild, and the
                    // offscreen image is reset so the filter change shows at once.
                    ModeFormZenkai = -1;
                    apdat_.frmGame_.ResetOffscreenImage();
                    formMan_.DrawAllForms();
                    break;
                case 458752:
                    apdat_.save_.ints[1] = value;
                    break;
                case 524288:
                    // Volume levels are applied only when changed; each step is 51, so level 5
                    // gives 255, and level 0 also mutes the channel.
                    if (apdat_.sysSave_.ints[2] != value) {
                        apdat_.sysSave_.ints[2] = value;
                        snd.SetVolume(0, apdat_.sysSave_.ints[2] * 51);
                        snd.SetMute(0, apdat_.sysSave_.ints[2] == 0);
                        snd.ReflectVolumeAndMute();
                        break;
                    }
                    break;
                case 589824:
                    if (apdat_.sysSave_.ints[3] != value) {
                        apdat_.sysSave_.ints[3] = value;
                        snd.SetVolume(1, apdat_.sysSave_.ints[3] * 51);
                        snd.SetMute(1, apdat_.sysSave_.ints[3] == 0);
                        snd.ReflectVolumeAndMute();
                        // Plays a sample after a sound effect volume change so the new level can
                        // be heard.
                        snd.Play(apdat_.resSound_.sound[9]);
                        break;
                    }
                    break;
                case 655360:
                    apdat_.sysSave_.ints[13] = value;
                    formMan_.DrawAllForms();
                    break;
                case 720896:
                    // The orientation setting is ignored in the trial configuration.
                    if (!kairo.common.cfg.Config.TRIAL_VERSION) {
                        apdat_.sysSave_.ints[12] = value;
                        // -1 goes to the app as the orientation; any other value reapplies the
                        // current orientation.
                        if (value == -1) {
                            app_.SetOrientation(-1);
                        } else {
                            app_.SetOrientation(app_.GetOrientation());
                        }
                        ModeFormZenkai = -1;
                        formMan_.DrawAllForms();
                        if (canvas_.GetSurfaceManager() != null) {
                            canvas_.GetSurfaceManager().CheckScreenRotation(true);
                            break;
                        }
                    }
                    break;
                default:
                    if (kairo.common.cfg.Config.PRINT) {
                        throw new ArgumentException("setTouchValue() : not found value type (" + type + ")");
                    }
                    break;
            }
        }

        public virtual bool OnTouchEvent(TouchEvent e) {
            return true;
        }

        /// <summary>
        /// Packs a setting value under a type code: the value is cut to 16 bits and OR'd into the
        /// low half. Example: Tv(458752, 3) gives 458755, and a value of -1 fills the low half with
        /// 65535.
        /// </summary>
        public int Tv(int type, int value) {
            return (short) value & 65535 | type;
        }

        internal int[] DrawWindow(Graphics g, int width, int height, string title, int sideSpace, int topSpace, int bottomSpace, int flag) {
            return DrawWindow(g, width, height, title, sideSpace, topSpace, bottomSpace, flag, 0, -1);
        }

        /// <summary>
        /// Draws a window centred on the point (120, 120) and returns its frame and inner-box
        /// edges. The returned array is one shared buffer overwritten on every call, so callers
        /// must copy values they need after the next call.
        /// </summary>
        internal int[] DrawWindow(Graphics g, int width, int height, string title, int sideSpace, int topSpace, int bottomSpace, int flag, int page, int pageMax) {
            if (drawWindow_tmp == null) {
                drawWindow_tmp = new int[WNDRET_BOX_END];
            }
            // Any page count of 1 or more adds "page/max" to the title; page 0 of 3 shows "1/3".
            if (pageMax >= 1) {
                string str = title;
                title = str + " " + (page + 1) + "/" + pageMax;
            }
            // Both arrows are forced on only when there is more than one page.
            if (pageMax > 1) {
                flag |= WNDFLAG_LEFT_ARW | WNDFLAG_RIGHT_ARW;
            }
            DrawWindow(g, width + 2, height, 0, title);
            // Arrows are drawn only while this form is on top; (draw_ % 20) / 5 steps through 0 to
            // 3 every 20 frames to make them bounce.
            if (apdat_.IsTopForm(this)) {
                if (BitUtil.Check(flag, WNDFLAG_LEFT_ARW)) {
                    apdat_.resCom_.seb[0].DrawFrame(g, (float) ((120 - (width / 2)) + 15 - ((draw_ % 20) / 5)), (float) (8 + ((240 - height) / 2)), apdat_.resCom_.img, 3, -1);
                }
                if (BitUtil.Check(flag, WNDFLAG_RIGHT_ARW)) {
                    apdat_.resCom_.seb[0].DrawFrame(g, (float) (((120 + (width / 2)) - 15) + ((draw_ % 20) / 5) - 5), (float) (8 + ((240 - height) / 2)), apdat_.resCom_.img, 1, -1);
                }
            }
            // Edges are inclusive: width 200 gives left 20 and right 220, so the stored width is
            // 201. The top sits TITLE_HEIGHT below the outer edge to leave room for the title.
            drawWindow_tmp[WNDRET_TOP] = (120 - (height / 2)) + TITLE_HEIGHT;
            drawWindow_tmp[WNDRET_LEFT] = 120 - (width / 2);
            drawWindow_tmp[WNDRET_RIGHT] = drawWindow_tmp[WNDRET_LEFT] + width;
            drawWindow_tmp[WNDRET_BOTTOM] = drawWindow_tmp[WNDRET_TOP] + height - TITLE_HEIGHT;
            drawWindow_tmp[WNDRET_WIDTH] = (drawWindow_tmp[WNDRET_RIGHT] - drawWindow_tmp[WNDRET_LEFT]) + 1;
            drawWindow_tmp[WNDRET_HEIGHT] = (drawWindow_tmp[WNDRET_BOTTOM] - drawWindow_tmp[WNDRET_TOP]) + 1;
            // The inner box is inset by sideSpace on both sides and by topSpace and bottomSpace
            // from the top and bottom; WNDFLAG_BOX draws it.
            drawWindow_tmp[WNDRET_BOX_LEFT] = drawWindow_tmp[WNDRET_LEFT] + sideSpace;
            drawWindow_tmp[WNDRET_BOX_RIGHT] = drawWindow_tmp[WNDRET_RIGHT] - sideSpace;
            drawWindow_tmp[WNDRET_BOX_TOP] = drawWindow_tmp[WNDRET_TOP] + topSpace;
            drawWindow_tmp[WNDRET_BOX_BOTTOM] = drawWindow_tmp[WNDRET_BOTTOM] - bottomSpace;
            drawWindow_tmp[WNDRET_BOX_WIDTH] = (drawWindow_tmp[WNDRET_BOX_RIGHT] - drawWindow_tmp[WNDRET_BOX_LEFT]) + 1;
            drawWindow_tmp[WNDRET_BOX_HEIGHT] = (drawWindow_tmp[WNDRET_BOX_BOTTOM] - drawWindow_tmp[WNDRET_BOX_TOP]) + 1;
            if (BitUtil.Check(flag, WNDFLAG_BOX)) {
                DrawBox(g, drawWindow_tmp[WNDRET_BOX_LEFT], drawWindow_tmp[WNDRET_BOX_TOP], drawWindow_tmp[WNDRET_BOX_RIGHT], drawWindow_tmp[WNDRET_BOX_BOTTOM]);
            }
            return drawWindow_tmp;
        }

        public static string LT(string text) {
            return Language.TranslateText(text, true);
        }

        /// <summary>
        /// Translates first, then fills in arg, so the translated text must keep the placeholder.
        /// </summary>
        public static string LT(string text, string arg) {
            return Replace(Language.TranslateText(text, true), arg);
        }

        public static string LT(string text, long arg) {
            return Replace(Language.TranslateText(text, true), JString.ValueOf(arg));
        }

        public TextFormat LF(string format) {
            return TextFormat.Create(format);
        }

        /// <summary>
        /// Header text sits 16 pixels above the box top and footer text 4 pixels below the box
        /// bottom.
        /// </summary>
        public static int GetBoxHeaderY(int boxTop) {
            return boxTop - 16;
        }

        public static int GetBoxFooterY(int boxBottom) {
            return boxBottom + 4;
        }


        /// <summary>
        /// Launches one sign effect in the first free slot; when all SignMem slots are busy nothing
        /// happens.
        /// </summary>
        public static void CallSign(int i) {
            for (int slot = 0; slot < SignMem; slot++) {
                if (SignEnabled[slot] == 0) {
                    SignTime[slot] = 1;
                    SignEnabled[slot] = 1;
                    // Positions are stored multiplied by 10 for sub-pixel motion; the start is the
                    // first live performer's position.
                    SignSX[slot] = LiveHumanX[0] * 10;
                    SignSY[slot] = LiveHumanY[0] * 10;
                    // Even slots curve to the right and odd slots to the left through a control
                    // point 1000 units to the side and 50 units up; every sign ends at the same
                    // goal.
                    if (slot % 2 == 0) {
                        SignPX[slot] = SignSX[slot] + 1000;
                    } else {
                        SignPX[slot] = SignSX[slot] - 1000;
                    }
                    SignPY[slot] = SignSY[slot] - 50;
                    SignGX[slot] = 1200;
                    SignGY[slot] = 2630;
                    break;
                }
            }
        }

        /// <summary>
        /// Random heart check: succeeds when Rndm of the live cost divided by liveHeartProg2 is
        /// below the unit's summed parameters / 10 plus the artist bonus, so a costlier live makes
        /// hearts harder to earn.
        /// </summary>
        public static bool HeartProg() {
            return Rndm(LiveHiyou[LiveIndex] / liveHeartProg2) < (UnitPara(0, ArtistIndex) / 10) + ArtistPara(ArtistIndex);
        }

        public static void HeartSet(int index) {
            // A new heart starts only when the spectator has no heart timer and no effect running,
            // so effects never overlap; each success adds 1 to LiveManzoku, capped at 100.
            if (HumanDexHeartTime[index] == 0 && HumanDexEffectEnable[index] == 0 && HeartProg()) {
                HumanDexHeartTime[index] = LiveHeartTiming;
                HumanDexHeartY[index] = 0;
                HumanDexEffectFrame[index] = 0;
                HumanDexEffectEnable[index] = 1;
                HumanDexHeartAlpha[index] = 127;
                LiveManzoku++;
                if (LiveManzoku > 100) {
                    LiveManzoku = 100;
                }
            }
        }

        /// <summary>
        /// Picks a random spectator graphic for audience category type: categories 3 and 7 have one
        /// fixed choice, the others choose evenly among two to four; unknown categories give 0.
        /// </summary>
        public static int HumanDexTypeCheck(int type) {
            int ret = 0;
            switch (type) {
                case 0:
                    if (Rndm(2) == 0) {
                        ret = 3;
                    } else {
                        ret = 12;
                    }
                    break;
                case 1:
                    switch (Rndm(4)) {
                        case 0:
                            ret = 0;
                            break;
                        case 1:
                            ret = 7;
                            break;
                        case 2:
                            ret = 9;
                            break;
                        case 3:
                            ret = 10;
                            break;
                    }
                    break;
                case 2:
                    switch (Rndm(3)) {
                        case 0:
                            ret = 2;
                            break;
                        case 1:
                            ret = 6;
                            break;
                        case 2:
                            ret = 8;
                            break;
                    }
                    break;
                case 3:
                    ret = 11;
                    break;
                case 4:
                    switch (Rndm(3)) {
                        case 0:
                            ret = 13;
                            break;
                        case 1:
                            ret = 15;
                            break;
                        case 2:
                            ret = 19;
                            break;
                    }
                    break;
                case 5:
                    switch (Rndm(4)) {
                        case 0:
                            ret = 1;
                            break;
                        case 1:
                            ret = 4;
                            break;
                        case 2:
                            ret = 16;
                            break;
                        case 3:
                            ret = 18;
                            break;
                    }
                    break;
                case 6:
                    switch (Rndm(2)) {
                        case 0:
                            ret = 5;
                            break;
                        case 1:
                            ret = 17;
                            break;
                    }
                    break;
                case 7:
                    ret = 14;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Weighted random choice of audience category for the current live, with
        /// LiveHumanType[i][LiveIndex] as weights. Example: weights 2, 3, 5 give total 10; a draw
        /// of 3 becomes 4, then 4 - 2 = 2 and 2 - 3 = -1, so category 1 is chosen.
        /// </summary>
        public static int HumanDexTypeProg() {
            int i;
            int type = 0;
            int total = 0;
            for (i = 0; i < LiveHumanType.Length; i++) {
                total += LiveHumanType[i][LiveIndex];
            }
            total = Rndm(total) + 1;
            // If the loop never reaches zero or below, for example when all weights are 0,
            // category 0 is returned.
            i = 0;
            while (i < LiveHumanType.Length) {
                total -= LiveHumanType[i][LiveIndex];
                if (total <= 0) {
                    type = i;
                    break;
                }
                i++;
            }
            return type;
        }

        /// <summary>
        /// Sums the current values of parameters 0 to 3 over every unit member, skipping -1 slots;
        /// mode 1 also adds the current ZyuminIndex for each parameter, counting it twice if it is
        /// already a member.
        /// </summary>
        public static int UnitPara(int mode, int index) {
            int i;
            int ret = 0;
            for (i = 0; i < 4; i++) {
                for (int k = 0; k < UnitZyumin[index].Length; k++) {
                    if (UnitZyumin[index][k] != -1) {
                        ret += CallZyuminParaNow(UnitZyumin[index][k], i);
                    }
                }
                if (mode == 1) {
                    ret += CallZyuminParaNow(ZyuminIndex, i);
                }
            }
            return ret;
        }
    }
}
