namespace form {
using UnityEngine;
using kairo;
using kairo.unity;
using kairo.unity.form;
 
public partial class MyFormBase : FormBase
{
    /// <summary>
    /// Advances every active note by one tick: optional jitter, movement, lifetime, and, in
    /// NEWS_KUTIPAKU mode, turning a landed note into an OnpuMake entry.
    /// </summary>
    public static void OnpuAnime() {
        int c;
        for (c = 0; ((int)(c)) < (OnpuEnabled.Length); c++) {
            if ((int)(OnpuEnabled[c]) == (1)) {
                // Jitter needs entry 5 of this artist's ZyuminService to be 0. AddService sets
                // every entry to 1, so jitter only appears after that entry has been cleared.
                if ((int)(ZyuminService[ArtistIndex][5]) == (0)) {
                    OnpuX[c] += Rndm(NEWS_SERVICE) - 10;
                    OnpuY[c] += Rndm(NEWS_SERVICE) - 10;
                }
                OnpuX[c] += OnpuPowerX[c];
                OnpuJump[c] += OnpuPowerY[c];
                // Vertical speed grows by 3 each tick, so a negative OnpuPowerY turns positive
                // after enough ticks, and the landing test requires a positive value.
                OnpuPowerY[c] += 3;
                OnpuZyumyo[c] -= 1;
                // Running out of lifetime clears the flag, but the rest of this tick still runs,
                // including the landing test below.
                if ((int)(OnpuZyumyo[c]) <= (0)) {
                    OnpuEnabled[c] = 0;
                }
                // Positions are compared in tenths, so OnpuY and OnpuJump are divided by 10 first.
                // The threshold rises by 4 for each OnpuUp step above 1: OnpuUp 1 gives 127 and
                // OnpuUp 3 gives 119. Only a note moving down (OnpuPowerY > 0) can land, so a note
                // still rising through the threshold passes it.
                if ((ModeForm == NEWS_KUTIPAKU) && (OnpuY[c] / 10 + OnpuJump[c] / 10 >= 119 - 4 * (OnpuUp[c] - 1) + 8 && OnpuPowerY[c] > 0)) {
                    OnpuEnabled[c] = 0;
                    int d;
                    int e = -1;
                    // Takes the first free slot. When every slot is taken, the landed note is
                    // dropped without leaving any entry.
                    for (d = 0; ((int)(d)) < (OnpuMakeX.Length); d++) {
                        if ((int)(OnpuMakeX[d]) == (0)) {
                            e = d;
                            break;
                        }
                    }
                    if (e >= 0) {
                        OnpuMakeX[e] = OnpuX[c] / 10 - 78 - 4 + 3;
                        // 0 marks a free OnpuMakeX slot (see the search above), so the result is
                        // kept at 1 or more; a stored 0 would make the slot read as free again.
                        // Example: OnpuX 500 gives 50 - 79 = -29, which is stored as 1.
                        if (OnpuMakeX[e] < 1) {
                            OnpuMakeX[e] = 1;
                        }
                        OnpuMakeY[e] = OnpuUp[c];
                        OnpuMakeJump[e] = 0;
                        OnpuMakeSyurui[e] = OnpuSyurui[c];
                    }
                }
            }
        }
    }
    public static void AddTarget(int TIndex, int TX, int TY) {
        TargetX[(int)(TIndex)] = TX;
        TargetY[(int)(TIndex)] = TY;
        // TargetMax counts calls, not the highest index, so it matches the stored entries only
        // when indices arrive as 0, 1, 2 and so on.
        TargetMax++;
    }
    public static void AddSyogo(int TIndex, int THakkenPoint) {
        // Sets one discovery flag only. It does not register a title or change SyogoMax.
        SyogoNewSyogoP[(int)(TIndex)][(int)(THakkenPoint)] = 1;
    }
    public static void AddSyogo(int TPoint, int TEnabled, int TNinki, int TKouka0, int TKouka1, int TKouka2, int TKouka3, int TKouka4, int TKouka5, int TKouka6, string THint) {
        // The PointIndex map sends the external point ID to its slot. Registering the same point
        // twice moves the map to the newer slot, while the older slot stays filled and counted.
        SyogoPointIndex[(int)(TPoint)] = SyogoMax;
        SyogoPoint[(int)(SyogoMax)] = TPoint;
        SyogoEnabled[(int)(SyogoMax)] = TEnabled;
        SyogoNinki[(int)(SyogoMax)] = TNinki;
        SyogoThemaCateKouka[(int)(SyogoMax)][0] = TKouka0;
        SyogoThemaCateKouka[(int)(SyogoMax)][1] = TKouka1;
        SyogoThemaCateKouka[(int)(SyogoMax)][2] = TKouka2;
        SyogoThemaCateKouka[(int)(SyogoMax)][3] = TKouka3;
        SyogoThemaCateKouka[(int)(SyogoMax)][4] = TKouka4;
        SyogoThemaCateKouka[(int)(SyogoMax)][5] = TKouka5;
        SyogoThemaCateKouka[(int)(SyogoMax)][6] = TKouka6;
        SyogoHint[(int)(SyogoMax)] = THint;
        SyogoSubIndex = 0;
        SyogoMax++;
    }
    public static void AddSyogo(int TIndex, int TRank, string TName, int TConcep0, int TConcep1, int TConcep2, int TConcep3, int TConcep4, int TConcep5, int TConcep6, int TConcep7, int TPower0, int TPower1, int TPower2, int TPower3, int TPower4, int TPower5, string TTitle1, string TTitle2) {
        SyogoName[(int)(TIndex)][(int)(TRank)] = TName;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][0] = TConcep0;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][1] = TConcep1;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][2] = TConcep2;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][3] = TConcep3;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][4] = TConcep4;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][5] = TConcep5;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][6] = TConcep6;
        SyogoConcepPoint[(int)(TIndex)][(int)(TRank)][7] = TConcep7;
        SyogoPower[(int)(TIndex)][(int)(TRank)][0] = TPower0;
        SyogoPower[(int)(TIndex)][(int)(TRank)][1] = TPower1;
        SyogoPower[(int)(TIndex)][(int)(TRank)][2] = TPower2;
        SyogoPower[(int)(TIndex)][(int)(TRank)][3] = TPower3;
        SyogoPower[(int)(TIndex)][(int)(TRank)][4] = TPower4;
        SyogoPower[(int)(TIndex)][(int)(TRank)][5] = TPower5;
        SyogoTitleKouho[(int)(TIndex)][(int)(TRank)][0] = TTitle1;
        SyogoTitleKouho[(int)(TIndex)][(int)(TRank)][1] = TTitle2;
    }
    /// <summary>
    /// The Add methods below share one pattern: the entry goes into the slot numbered by the
    /// current count, the count is raised, and that slot is returned. A slot past the array size
    /// throws IndexOutOfRangeException at the first write, before the count changes.
    /// </summary>
    public static int AddSenden(int TPoint, int TEnabled, int TStar, string TName, int THiyou, int TBonusUpPer, int TKikakuTimeiUp, int TKikakuTimeiMax) {
        SendenPoint[(int)(SendenMax)] = TPoint;
        SendenEnabled[(int)(SendenMax)] = TEnabled;
        SendenStar[(int)(SendenMax)] = TStar;
        SendenName[(int)(SendenMax)] = TName;
        SendenHiyou[(int)(SendenMax)] = THiyou;
        SendenBonusUpPer[(int)(SendenMax)] = TBonusUpPer;
        SendenKikakuTimeiUp[(int)(SendenMax)] = TKikakuTimeiUp;
        SendenKikakuTimeiMax[(int)(SendenMax)] = TKikakuTimeiMax;
        SendenMax++;
        return SendenMax - 1;
    }
    public static int AddBosyu(int TPoint, string TName, int TEnabled, int TStar, int THakkenMax, int THakkenRank, int TSyurui, int TVal, int THiyou, string TMemo) {
        BosyuPointIndex[(int)(TPoint)] = BosyuMax;
        BosyuPoint[(int)(BosyuMax)] = TPoint;
        BosyuName[(int)(BosyuMax)] = TName;
        BosyuEnabled[(int)(BosyuMax)] = TEnabled;
        BosyuStar[(int)(BosyuMax)] = TStar;
        BosyuHakkenMax[(int)(BosyuMax)] = THakkenMax;
        BosyuHakkenRank[(int)(BosyuMax)] = THakkenRank;
        BosyuSyurui[(int)(BosyuMax)] = TSyurui;
        BosyuHumanVal[(int)(BosyuMax)] = TVal;
        BosyuHiyou[(int)(BosyuMax)] = THiyou;
        BosyuMemo[(int)(BosyuMax)] = TMemo;
        BosyuMax++;
        return BosyuMax - 1;
    }
    public static int AddThema(int TPoint, int TCate, string TName, int TEnabled, int THiyou, int TNinki, int TSyogoIndex, int TSyogoLv, int TConcept0, int TConcept1, int TConcept2, string TKouho0, string TKouho1, int pop0_, int pop1_, int pop2_, int pop3_, int pop4_, int pop5_, int pop6_, int pop7_) {
        ThemaPointIndex[(int)(TPoint)] = ThemaMax;
        ThemaPoint[(int)(ThemaMax)] = TPoint;
        // The sbyte casts wrap values outside -128..127 rather than failing.
        ThemaCate[(int)(ThemaMax)] = (sbyte)TCate;
        ThemaName[(int)(ThemaMax)] = TName;
        // KirokuThemaLevel is read by slot, not by point ID, so a saved record matches its theme
        // only if themes are registered in the same order every time. A recorded theme registered
        // as 0 becomes 2. Any other TEnabled value is kept as given.
        if ((int)(KirokuThemaLevel[(int)(ThemaMax)]) >= 1 && TEnabled == 0) {
            ThemaEnabled[(int)(ThemaMax)] = 2;
        } else {
            ThemaEnabled[(int)(ThemaMax)] = TEnabled;
        }
        ThemaHiyou[(int)(ThemaMax)] = THiyou;
        ThemaNinki[(int)(ThemaMax)] = (sbyte)TNinki;
        ThemaSyogoIndex[(int)(ThemaMax)] = (sbyte)TSyogoIndex;
        ThemaSyogoLv[(int)(ThemaMax)] = (sbyte)TSyogoLv;
        ThemaNeedConceptIndex[(int)(ThemaMax)][0] = (sbyte)TConcept0;
        ThemaNeedConceptIndex[(int)(ThemaMax)][1] = (sbyte)TConcept1;
        ThemaNeedConceptIndex[(int)(ThemaMax)][2] = (sbyte)TConcept2;
        ThemaTitleKouho[(int)(ThemaMax)][0] = TKouho0;
        ThemaTitleKouho[(int)(ThemaMax)][1] = TKouho1;
        // ThemaHumanPop is indexed by type first and then by slot, unlike the other theme arrays.
        ThemaHumanPop[0][(int)(ThemaMax)] = pop0_;
        ThemaHumanPop[1][(int)(ThemaMax)] = pop1_;
        ThemaHumanPop[2][(int)(ThemaMax)] = pop2_;
        ThemaHumanPop[3][(int)(ThemaMax)] = pop3_;
        ThemaHumanPop[4][(int)(ThemaMax)] = pop4_;
        ThemaHumanPop[5][(int)(ThemaMax)] = pop5_;
        ThemaHumanPop[6][(int)(ThemaMax)] = pop6_;
        ThemaHumanPop[7][(int)(ThemaMax)] = pop7_;
        ThemaMax++;
        return ThemaMax - 1;
    }
    public static int AddGoods(int TPoint, string TName, int TEnabled, int TGraph, int TStar, int TRieki, int Tprob_, int TKouka, int THiyou, string TMemo, int conbi0, int conbi1, int conbi2, int conbi3, int conbi4, int conbi5, int conbi6, int conbi7, int conbi8, int conbi9, int conbi10, int conbi11, int conbi12, int conbi13, int conbi14, int conbi15, int conbiC0, int conbiC1, int conbiC2, int conbiC3, int conbiC4, int conbiC5, int conbiC6, int conbiC7, int conbiCG0, int conbiCG1, int conbiCG2, int conbiCG3, int conbiCG4, int conbiCG5, int conbiCG6, int conbiCG7) {
        GoodsPointIndex[(int)(TPoint)] = GoodsMax;
        GoodsPoint[(int)(GoodsMax)] = TPoint;
        GoodsName[(int)(GoodsMax)] = TName;
        GoodsEnabled[(int)(GoodsMax)] = TEnabled;
        GoodsGraph[(int)(GoodsMax)] = TGraph;
        GoodsStar[(int)(GoodsMax)] = TStar;
        GoodsRieki[(int)(GoodsMax)] = TRieki;
        GoodsProb[(int)(GoodsMax)] = Tprob_;
        // The registered profit is stored a second time in GoodsRiekiDefa, so later changes to
        // GoodsRieki leave the starting value readable.
        GoodsRiekiDefa[(int)(GoodsMax)] = TRieki;
        // Every goods entry starts at level 1, and with 100 in GoodsZaiko.
        GoodsLevel[(int)(GoodsMax)] = (sbyte)1;
        GoodsKouka[(int)(GoodsMax)] = TKouka;
        GoodsHiyou[(int)(GoodsMax)] = THiyou;
        GoodsMemo[(int)(GoodsMax)] = TMemo;
        GoodsCombi[(int)(GoodsMax)][0] = conbi0;
        GoodsCombi[(int)(GoodsMax)][1] = conbi1;
        GoodsCombi[(int)(GoodsMax)][2] = conbi2;
        GoodsCombi[(int)(GoodsMax)][3] = conbi3;
        GoodsCombi[(int)(GoodsMax)][4] = conbi4;
        GoodsCombi[(int)(GoodsMax)][5] = conbi5;
        GoodsCombi[(int)(GoodsMax)][6] = conbi6;
        GoodsCombi[(int)(GoodsMax)][7] = conbi7;
        GoodsCombi[(int)(GoodsMax)][8] = conbi8;
        GoodsCombi[(int)(GoodsMax)][9] = conbi9;
        GoodsCombi[(int)(GoodsMax)][10] = conbi10;
        GoodsCombi[(int)(GoodsMax)][NEWS_RANC3] = conbi11;
        GoodsCombi[(int)(GoodsMax)][NEWS_RANC5] = conbi12;
        GoodsCombi[(int)(GoodsMax)][NEWS_50MAN] = conbi13;
        GoodsCombi[(int)(GoodsMax)][NEWS_100MAN] = conbi14;
        GoodsCombi[(int)(GoodsMax)][NEWS_500MAN] = conbi15;
        // The eight popularity values fill a 4 x 2 block: the first four go to column 0 of rows
        // 0-3, and the next four go to column 1. The growth values below use the same layout.
        GoodsNinki[(int)(GoodsMax)][0][0] = conbiC0;
        GoodsNinki[(int)(GoodsMax)][1][0] = conbiC1;
        GoodsNinki[(int)(GoodsMax)][2][0] = conbiC2;
        GoodsNinki[(int)(GoodsMax)][3][0] = conbiC3;
        GoodsNinki[(int)(GoodsMax)][0][1] = conbiC4;
        GoodsNinki[(int)(GoodsMax)][1][1] = conbiC5;
        GoodsNinki[(int)(GoodsMax)][2][1] = conbiC6;
        GoodsNinki[(int)(GoodsMax)][3][1] = conbiC7;
        GoodsNinkiGrowth[(int)(GoodsMax)][0][0] = conbiCG0;
        GoodsNinkiGrowth[(int)(GoodsMax)][1][0] = conbiCG1;
        GoodsNinkiGrowth[(int)(GoodsMax)][2][0] = conbiCG2;
        GoodsNinkiGrowth[(int)(GoodsMax)][3][0] = conbiCG3;
        GoodsNinkiGrowth[(int)(GoodsMax)][0][1] = conbiCG4;
        GoodsNinkiGrowth[(int)(GoodsMax)][1][1] = conbiCG5;
        GoodsNinkiGrowth[(int)(GoodsMax)][2][1] = conbiCG6;
        GoodsNinkiGrowth[(int)(GoodsMax)][3][1] = conbiCG7;
        GoodsZaiko[(int)(GoodsMax)] = 100;
        GoodsMax++;
        return GoodsMax - 1;
    }
    public static int AddLive(int TPoint, string TName, int TEnabled, int TStar, int TBillGraph, int TInsideGraph, int TKurai, int THiyou, int TTicket, int TGoodsOK, int TDokyo, int TDance, int TSyuyoMax, int ThType0, int ThType1, int ThType2, int ThType3, int ThType4, int ThType5, int ThType6, int ThType7, string THumanType) {
        LivePointIndex[(int)(TPoint)] = LiveMax;
        LivePoint[(int)(LiveMax)] = TPoint;
        LiveName[(int)(LiveMax)] = TName;
        LiveEnabled[(int)(LiveMax)] = TEnabled;
        LiveStar[(int)(LiveMax)] = TStar;
        LiveBillGraph[(int)(LiveMax)] = TBillGraph;
        LiveInsideGraph[(int)(LiveMax)] = TInsideGraph;
        LiveKurai[(int)(LiveMax)] = TKurai;
        LiveHiyou[(int)(LiveMax)] = THiyou;
        LiveTicket[(int)(LiveMax)] = TTicket;
        LiveGoodsOK[(int)(LiveMax)] = TGoodsOK;
        LiveDokyo[(int)(LiveMax)] = TDokyo;
        LiveDance[(int)(LiveMax)] = TDance;
        LiveSyuyoMax[(int)(LiveMax)] = TSyuyoMax;
        LiveHumanType[0][(int)(LiveMax)] = ThType0;
        LiveHumanType[1][(int)(LiveMax)] = ThType1;
        LiveHumanType[2][(int)(LiveMax)] = ThType2;
        LiveHumanType[3][(int)(LiveMax)] = ThType3;
        LiveHumanType[4][(int)(LiveMax)] = ThType4;
        LiveHumanType[5][(int)(LiveMax)] = ThType5;
        LiveHumanType[6][(int)(LiveMax)] = ThType6;
        LiveHumanType[7][(int)(LiveMax)] = ThType7;
        LiveHumanTypeMemo[(int)(LiveMax)] = THumanType;
        LiveMax++;
        return LiveMax - 1;
    }
    public static int AddBonus(int TPoint, string bonus1, string bonus2, string bonus3, string bonus4, string bonus5, int bonus1Val1, int bonus1Val2, string bonus1Str, int bonus1type, int bonus2Val1, int bonus2Val2, string bonus2Str, int bonus2type, int bonus3Val1, int bonus3Val2, string bonus3Str, int bonus3type, int bonus4Val1, int bonus4Val2, string bonus4Str, int bonus4type, int bonus5Val1, int bonus5Val2, string bonus5Str, int bonus5type, int rewardCategory1, int rewardType1, int rewardCategory2, int rewardType2) {
        // Bonus entries have no point-ID map, so callers must keep the returned slot.
        LiveBonus[BonusMax][0] = bonus1;
        LiveBonus[BonusMax][1] = bonus2;
        LiveBonus[BonusMax][2] = bonus3;
        LiveBonus[BonusMax][3] = bonus4;
        LiveBonus[BonusMax][4] = bonus5;
        LiveBonusVal1[BonusMax][0] = bonus1Val1;
        LiveBonusVal1[BonusMax][1] = bonus2Val1;
        LiveBonusVal1[BonusMax][2] = bonus3Val1;
        LiveBonusVal1[BonusMax][3] = bonus4Val1;
        LiveBonusVal1[BonusMax][4] = bonus5Val1;
        LiveBonusVal2[BonusMax][0] = bonus1Val2;
        LiveBonusVal2[BonusMax][1] = bonus2Val2;
        LiveBonusVal2[BonusMax][2] = bonus3Val2;
        LiveBonusVal2[BonusMax][3] = bonus4Val2;
        LiveBonusVal2[BonusMax][4] = bonus5Val2;
        LiveBonusStr[BonusMax][0] = bonus1Str;
        LiveBonusStr[BonusMax][1] = bonus2Str;
        LiveBonusStr[BonusMax][2] = bonus3Str;
        LiveBonusStr[BonusMax][3] = bonus4Str;
        LiveBonusStr[BonusMax][4] = bonus5Str;
        LiveBonusType[BonusMax][0] = bonus1type;
        LiveBonusType[BonusMax][1] = bonus2type;
        LiveBonusType[BonusMax][2] = bonus3type;
        LiveBonusType[BonusMax][3] = bonus4type;
        LiveBonusType[BonusMax][4] = bonus5type;
        LiveBonusRewardCategory[BonusMax][0] = rewardCategory1;
        LiveBonusRewardType[BonusMax][0] = rewardType1;
        LiveBonusRewardCategory[BonusMax][1] = rewardCategory2;
        LiveBonusRewardType[BonusMax][1] = rewardType2;
        BonusMax++;
        return BonusMax - 1;
    }
    public static int AddLesson(int TPoint, string TName, int TEnabled, int TStar, int TGraph, int THiyou, int TTimeMax, int TAction, int TKiryoku, int TUp0, int TUp1, int TUp2, int TUp3, int TUp4, int TUp5, int TMax0, int TMax1, int TMax2, int TMax3, int TMax4, int TMax5) {
        LessonPointIndex[(int)(TPoint)] = LessonMax;
        LessonPoint[(int)(LessonMax)] = TPoint;
        LessonName[(int)(LessonMax)] = TName;
        LessonEnabled[(int)(LessonMax)] = TEnabled;
        LessonStar[(int)(LessonMax)] = TStar;
        LessonGraph[(int)(LessonMax)] = TGraph;
        LessonHiyou[(int)(LessonMax)] = THiyou;
        LessonTimeMax[(int)(LessonMax)] = TTimeMax;
        LessonAction[(int)(LessonMax)] = TAction;
        LessonKiryoku[(int)(LessonMax)] = TKiryoku;
        LessonParaUp[(int)(LessonMax)][0] = TUp0;
        LessonParaMax[(int)(LessonMax)][0] = TMax0;
        LessonParaUp[(int)(LessonMax)][1] = TUp1;
        LessonParaMax[(int)(LessonMax)][1] = TMax1;
        LessonParaUp[(int)(LessonMax)][2] = TUp2;
        LessonParaMax[(int)(LessonMax)][2] = TMax2;
        LessonParaUp[(int)(LessonMax)][3] = TUp3;
        LessonParaMax[(int)(LessonMax)][3] = TMax3;
        LessonParaUp[(int)(LessonMax)][4] = TUp4;
        LessonParaMax[(int)(LessonMax)][4] = TMax4;
        LessonParaUp[(int)(LessonMax)][5] = TUp5;
        LessonParaMax[(int)(LessonMax)][5] = TMax5;
        LessonMax++;
        return LessonMax - 1;
    }
    public static int AddItem(int TPoint, int TDevMode, int THeruka, int THiyou, int TData, string TName, string TMemo) {
        ItemPointIndex[(int)(TPoint)] = ItemMax;
        ItemPoint[(int)(ItemMax)] = TPoint;
        ItemDevMode[(int)(ItemMax)] = TDevMode;
        ItemHeruka[(int)(ItemMax)] = THeruka;
        ItemHiyou[(int)(ItemMax)] = THiyou;
        ItemData[(int)(ItemMax)] = TData;
        ItemName[(int)(ItemMax)] = TName;
        ItemMemo[(int)(ItemMax)] = TMemo;
        ItemMax++;
        return ItemMax - 1;
    }
    public static int AddRecord(int TPoint, string TName, int TEnabled, int TStar, int TGraph, int THiyou, int TNinki, int TMuzukasi, int TToroGraph, int TSenmuG, int TGokakuPara, int TGokakuMin, int TToroUriage, int TToroLiveMax, int TSyokin, int TZyusyoConcept, string TMemo) {
        RecordPointIndex[(int)(TPoint)] = RecordMax;
        RecordPoint[(int)(RecordMax)] = TPoint;
        RecordName[(int)(RecordMax)] = TName;
        RecordEnabled[(int)(RecordMax)] = TEnabled;
        RecordStar[(int)(RecordMax)] = TStar;
        RecordGraph[(int)(RecordMax)] = TGraph;
        RecordHiyou[(int)(RecordMax)] = THiyou;
        RecordNinki[(int)(RecordMax)] = TNinki;
        RecordMuzukasi[(int)(RecordMax)] = TMuzukasi;
        RecordToroGraph[(int)(RecordMax)] = TToroGraph;
        RecordSenmuG[(int)(RecordMax)] = TSenmuG;
        RecordGokakuPara[(int)(RecordMax)] = TGokakuPara;
        RecordGokakuMin[(int)(RecordMax)] = TGokakuMin;
        RecordToroUriage[(int)(RecordMax)] = TToroUriage;
        RecordToroLiveMax[(int)(RecordMax)] = TToroLiveMax;
        RecordSyokin[(int)(RecordMax)] = TSyokin;
        RecordZyusyoConcept[(int)(RecordMax)] = TZyusyoConcept;
        RecordMemo[(int)(RecordMax)] = TMemo;
        RecordMax++;
        return RecordMax - 1;
    }
    public static int AddEigyo(int TPoint, string TName, string TClient, int TEnabled, int THakkenCate, int TIraiGraph, int TInsideGraph, int TTimeMax, int THousyu, int TKiryoku, int t0, int t1, int t2, int t3, int t4, int t5, int t6, int t7, int t8, int t9, int t10, int t11, int t12, int t13, int t14, int t15, int TKakuritu, int TBairitu, int TWait, int TChart, int TCDMax, int TSyozoku, int TFanIndex, int TFanHuman, int TSyogoIndex, int TSyogoLevel, int TSyogoMax, string TMemo) {
        EigyoPointIndex[(int)(TPoint)] = EigyoMax;
        EigyoPoint[(int)(EigyoMax)] = TPoint;
        EigyoName[(int)(EigyoMax)] = TName;
        EigyoClient[(int)(EigyoMax)] = TClient;
        EigyoEnabled[(int)(EigyoMax)] = TEnabled;
        EigyoHakkenCate[(int)(EigyoMax)] = (sbyte)THakkenCate;
        EigyoIraiGraph[(int)(EigyoMax)] = TIraiGraph;
        EigyoInsideGraph[(int)(EigyoMax)] = TInsideGraph;
        EigyoTimeMax[(int)(EigyoMax)] = TTimeMax;
        EigyoHousyu[(int)(EigyoMax)] = THousyu;
        EigyoKiryoku[(int)(EigyoMax)] = TKiryoku;
        EigyoFanPlus[(int)(EigyoMax)][0] = t0;
        EigyoFanPlus[(int)(EigyoMax)][1] = t1;
        EigyoFanPlus[(int)(EigyoMax)][2] = t2;
        EigyoFanPlus[(int)(EigyoMax)][3] = t3;
        EigyoFanPlus[(int)(EigyoMax)][4] = t4;
        EigyoFanPlus[(int)(EigyoMax)][5] = t5;
        EigyoFanPlus[(int)(EigyoMax)][6] = t6;
        EigyoFanPlus[(int)(EigyoMax)][7] = t7;
        EigyoFanMax[(int)(EigyoMax)][0] = t8;
        EigyoFanMax[(int)(EigyoMax)][1] = t9;
        EigyoFanMax[(int)(EigyoMax)][2] = t10;
        EigyoFanMax[(int)(EigyoMax)][3] = t11;
        EigyoFanMax[(int)(EigyoMax)][4] = t12;
        EigyoFanMax[(int)(EigyoMax)][5] = t13;
        EigyoFanMax[(int)(EigyoMax)][6] = t14;
        EigyoFanMax[(int)(EigyoMax)][7] = t15;
        EigyoZKakuritu[(int)(EigyoMax)] = TKakuritu;
        EigyoZBairitu[(int)(EigyoMax)] = TBairitu;
        EigyoZWait[(int)(EigyoMax)] = TWait;
        EigyoZChart[(int)(EigyoMax)] = TChart;
        EigyoZCDMax[(int)(EigyoMax)] = TCDMax;
        EigyoZSyozoku[(int)(EigyoMax)] = TSyozoku;
        EigyoZFanIndex[(int)(EigyoMax)] = TFanIndex;
        EigyoZFanHuman[(int)(EigyoMax)] = TFanHuman;
        EigyoZSyogoIndex[(int)(EigyoMax)] = TSyogoIndex;
        EigyoZSyogoLevel[(int)(EigyoMax)] = TSyogoLevel;
        EigyoZSyogoMax[(int)(EigyoMax)] = TSyogoMax;
        EigyoMemo[(int)(EigyoMax)] = TMemo;
        EigyoMax++;
        return EigyoMax - 1;
    }
    public static void AddService(int point, string name, int enabled, int kouka, int koukaVal, int hirou, int hiyou, string memo) {
        int c;
        for (c = 0; ((int)(c)) < (ZyuminService.Length); c++) {
            // The new service starts switched on for every row of ZyuminService, whether that row
            // is registered or not, in both the current table and the set table.
            ZyuminService[c][(int)(ServiceMax)] = 1;
            ZyuminSetService[c][(int)(ServiceMax)] = 1;
        }
        ServiceName[(int)(ServiceMax)] = name;
        ServiceEnabled[(int)(ServiceMax)] = enabled;
        ServiceKouka[(int)(ServiceMax)] = kouka;
        ServiceKoukaVal[(int)(ServiceMax)] = koukaVal;
        ServiceMemo[(int)(ServiceMax)] = memo;
        ServiceHiyou[(int)(ServiceMax)] = hiyou;
        ServiceHirou[(int)(ServiceMax)] = hirou;
        ServiceMax++;
    }
    public static void AddZyusyoKoho(string TName, int TGraph) {
        ZyusyoKouhoName[(int)(ZyusyoKouhoMax)] = TName;
        ZyusyoKouhoGraph[(int)(ZyusyoKouhoMax)] = TGraph;
        ZyusyoKouhoMax++;
    }
    public static void AddZyumin(int TPoint, int TEnabled, int TStar, int TSyurui, string TName, int TGraph, int TKeiyaku, int TAge, int TBirthMonth, int TSuperMax, int TLevel, int Tslot, int TEnso, int TDokyo, int TPara0, int TPara1, int TPara2, int TPara3, int TPara4, int TPara5, int TPara6, int TPara7, int TEnsoMax, int TDokyoMax, int TParaMax0, int TParaMax1, int TParaMax2, int TParaMax3, int TParaMax4, int TParaMax5, int TCenMoto0, int TCenMoto1, int TCenMoto2, int TCenMoto3, int TCenMoto4, int TCenMoto5, int TCenMoto6, int TCenMoto7, string TFrom, string TMemo) {
        int c;
        ZyuminPointIndex[(int)(TPoint)] = ZyuminMax;
        ZyuminPoint[(int)(ZyuminMax)] = TPoint;
        // -1 marks no link. For ZyuminSyogoIndex, CallZyuminParaNow treats a negative value as
        // having no title.
        ZyuminHuman[(int)(ZyuminMax)] = (sbyte)-1;
        ZyuminSyogoIndex[(int)(ZyuminMax)] = (sbyte)-1;
        ZyuminEnabled[(int)(ZyuminMax)] = (sbyte)TEnabled;
        ZyuminRank[(int)(ZyuminMax)] = (sbyte)TStar;
        ZyuminSyurui[(int)(ZyuminMax)] = (sbyte)TSyurui;
        ZyuminName[(int)(ZyuminMax)] = TName;
        ZyuminGraph[(int)(ZyuminMax)] = (sbyte)TGraph;
        ZyuminKeiyaku[(int)(ZyuminMax)] = TKeiyaku;
        ZyuminAge[ZyuminMax] = (short)TAge;
        ZyuminBirthMonth[(int)(ZyuminMax)] = (sbyte)TBirthMonth;
        ZyuminSuperMax[(int)(ZyuminMax)] = (sbyte)TSuperMax;
        // ParaNow slots 8, 9 and 10 hold TLevel, TEnso and TDokyo. ParaMax only gets slots 0-5, 9
        // and 10 here, and its slots 6-8 are left as they were.
        ZyuminParaNow[(int)(ZyuminMax)][8] = TLevel;
        ZyuminParaNow[(int)(ZyuminMax)][9] = TEnso;
        ZyuminParaNow[(int)(ZyuminMax)][10] = TDokyo;
        ZyuminParaNow[(int)(ZyuminMax)][0] = TPara0;
        ZyuminParaNow[(int)(ZyuminMax)][1] = TPara1;
        ZyuminParaNow[(int)(ZyuminMax)][2] = TPara2;
        ZyuminParaNow[(int)(ZyuminMax)][3] = TPara3;
        ZyuminParaNow[(int)(ZyuminMax)][4] = TPara4;
        ZyuminParaNow[(int)(ZyuminMax)][5] = TPara5;
        ZyuminParaNow[(int)(ZyuminMax)][6] = TPara6;
        ZyuminParaNow[(int)(ZyuminMax)][7] = TPara7;
        ZyuminSlot[(int)(ZyuminMax)] = Tslot;
        ZyuminParaMax[(int)(ZyuminMax)][9] = TEnsoMax;
        ZyuminParaMax[(int)(ZyuminMax)][10] = TDokyoMax;
        ZyuminParaMax[(int)(ZyuminMax)][0] = TParaMax0;
        ZyuminParaMax[(int)(ZyuminMax)][1] = TParaMax1;
        ZyuminParaMax[(int)(ZyuminMax)][2] = TParaMax2;
        ZyuminParaMax[(int)(ZyuminMax)][3] = TParaMax3;
        ZyuminParaMax[(int)(ZyuminMax)][4] = TParaMax4;
        ZyuminParaMax[(int)(ZyuminMax)][5] = TParaMax5;
        ZyuminConceptMoto[(int)(ZyuminMax)][0] = TCenMoto0;
        ZyuminConceptMoto[(int)(ZyuminMax)][1] = TCenMoto1;
        ZyuminConceptMoto[(int)(ZyuminMax)][2] = TCenMoto2;
        ZyuminConceptMoto[(int)(ZyuminMax)][3] = TCenMoto3;
        ZyuminConceptMoto[(int)(ZyuminMax)][4] = TCenMoto4;
        ZyuminConceptMoto[(int)(ZyuminMax)][5] = TCenMoto5;
        ZyuminConceptMoto[(int)(ZyuminMax)][6] = TCenMoto6;
        ZyuminConceptMoto[(int)(ZyuminMax)][7] = TCenMoto7;
        for (c = 0; ((int)(c)) < (4); c++) {
            if ((int)(c) == (0)) {
                ZyuminGoods[(int)(ZyuminMax)][c] = (sbyte)0;
            } else {
                ZyuminGoods[(int)(ZyuminMax)][c] = (sbyte)-1;
            }
        }
        // The working concept set starts as a copy of the original values, so ZyuminConceptMoto
        // keeps the originals after the set is edited.
        for (c = 0; ((int)(c)) < (8); c++) {
            ZyuminConceptSet[(int)(ZyuminMax)][c] = ZyuminConceptMoto[(int)(ZyuminMax)][c];
        }
        ZyuminFrom[(int)(ZyuminMax)] = TFrom;
        ZyuminMemo[(int)(ZyuminMax)] = TMemo;
        ZyuminMax++;
    }
    public static void AddNews(string TName, string Text) {
        NewsTitle[(int)(NewsMax)] = TName;
        NewsText[(int)(NewsMax)] = Text;
        NewsMax++;
    }
    /// <summary>
    /// Fills nextExpTable_ with running totals. Each entry is the previous one plus a step that
    /// starts at 50 and grows after the 3rd, 6th and 9th entries. Example: the first three entries
    /// are 50, 100 and 150. The step after the 6th entry is 40 larger than the step before it.
    /// </summary>
    public static void EextExp() {
        int c = 50;
        int d = 50;
        for (int e = 0; ((int)(e)) < (nextExpTable_.Length); e++) {
            int g = e + 1;
            nextExpTable_[e] = c;
            if ((int)(g) == (3)) {
                d += NEWS_SERVICE;
            }
            if ((int)(g) == (6)) {
                d += 40;
            }
            if ((int)(g) == (9)) {
                d += FALL_TIME;
            }
            c += d;
        }
    }
    /// <summary>
    /// Uses the title stored in ZyuminSyogoIndex for this entry; -1 gives the unscaled stat plus
    /// its bonus.
    /// </summary>
    public static int CallZyuminParaNow(int TZyuminIndex, int TIndex) {
        return CallZyuminParaNow(TZyuminIndex, TIndex, (int)(ZyuminSyogoIndex[(int)(TZyuminIndex)]));
    }
    /// <summary>
    /// Only stats 0-5 are scaled by the title's power, in percent (100 leaves the stat unchanged).
    /// The flat ZyuminParaTuika bonus is added after scaling, so it is never scaled. The result is
    /// clamped to 1..999. Example: base 200 at 150% with +20 gives 320; base 900 at 150% gives
    /// 1350, which is returned as 999.
    /// </summary>
    public static int CallZyuminParaNow(int TZyuminIndex, int TIndex, int TSyogo) {
        int c;
        int d = ZyuminParaNow[TZyuminIndex][TIndex];
        int e = 100;
        if (TIndex < 6 && TSyogo >= 0) {
            // Title level 0 and level 1 both read rank 0 of SyogoPower.
            c = ((int)(ZyuminSyogoLevel[TZyuminIndex][TSyogo])) - 1;
            if ((int)(c) < 0) {
                c = 0;
            }
            e = SyogoPower[TSyogo][c][TIndex];
        }
        // Integer division truncates: a stat of 7 at 150% gives 10.
        d = d * e / 100;
        d += ZyuminParaTuika[TZyuminIndex][TIndex];
        if ((int)(d) > (999)) {
            d = 999;
        }
        if ((int)(d) < (1)) {
            d = 1;
        }
        return d;
    }
    public static void CallFuki(int TMode, int TIndex, int TPlus, int TTime, int TObjecIndex) {
        ObjecFukidasiMode[(int)(TObjecIndex)] = (sbyte)TMode;
        ObjecFukidasiIndex[(int)(TObjecIndex)] = (sbyte)TIndex;
        // Plus is stored before the cap below, so the bubble keeps the requested amount even when
        // less is actually added.
        ObjecFukidasiPlus[(int)(TObjecIndex)] = (short)TPlus;
        ObjecFukidasiTime[(int)(TObjecIndex)] = (sbyte)1;
        if ((int)(TMode) == (2)) {
            // Mode 2 raises KaishaData to at most 99. At 95 with TPlus 10, only 4 is added. At 99
            // or more, TPlus drops to 0 or below, so nothing is added and ConceptAnime is not
            // started.
            if ((int)(KaishaData) + TPlus > 99) {
                TPlus = 99 - KaishaData;
            }
            if ((int)(TPlus) > (0)) {
                KaishaData += TPlus;
                ConceptAnime = (sbyte)1;
            }
        }
    }
    /// <summary>
    /// Picks the screen for an artist slot: the artist's view when a person is assigned, a waiting
    /// message while recruiting is under way, and the recruiting screen otherwise.
    /// </summary>
    public static void CallArtist(int TIndex) {
        int c;
        ArtistIndex = TIndex;
        if ((int)(ArtistHuman[ArtistIndex]) >= (0)) {
            HumanIndex = ArtistHuman[ArtistIndex];
            ZyuminIndex = HumanZyumin[HumanIndex];
            // With MainStatusX at 1 and a sales entry present, this goes to the sales view with
            // StatusX on the second-to-last weekly column; a length of 10 gives 8.
            if ((int)(MainStatusX) == (1) && (int)(HumanHanbai[HumanIndex]) >= (0)) {
                StatusX = HanbaiWeekly[0].Length - 1 - 1;
                ModeForm = NEWS_SERVICE;
            } else {
                FormX = 0;
                ZyuminListMax = 0;
                // Lists every artist that has a person, in artist order. FormX becomes twice the
                // selected artist's position in the list. Matching compares person numbers, so if
                // two artists hold the same one, the later match wins.
                for (c = 0; ((int)(c)) < (ArtistMax); c++) {
                    if ((int)(ArtistHuman[c]) >= (0)) {
                        if ((int)(ArtistHuman[ArtistIndex]) == (ArtistHuman[c])) {
                            FormX = ZyuminListMax * 2;
                        }
                        ZyuminList[ZyuminListMax++] = HumanZyumin[ArtistHuman[c]];
                    }
                }
                FormPageNow = 0;
                FormY = 0;
                StatusX = 0;
                StatusY = 0;
                FormX_ = FormX;
                ModeForm = 3;
            }
        } else if ((int)(ArtistBosyuNow[ArtistIndex]) > (0)) {
            // <0> in the message receives the name of the recruiting entry this artist is using.
            AddKaiwa(LT("現在スタッフが<0>で新人を発掘中です。もう少しお待ちください。", BosyuName[(int)(ArtistBosyuIndex[ArtistIndex])]), 0);
        } else {
            FormTime = 0;
            FormPageNow = 1;
            FormX = 0;
            FormY = 0;
            StatusY = 0;
            StatusX = 0;
            ModeForm = NEWS_RANC5;
            LogD(LT("募集"));
        }
    }
}
}
