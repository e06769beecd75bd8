/*
 * Builds and reads the game's catalog data, which is held in parallel static arrays on the partial
 * class. Most Add methods write one entry at the slot given by their running count, increment that
 * count and return the new slot. Many of them also store a point-to-slot mapping in a PointIndex
 * array. Because of this, the order of the calls fixes each entry's slot. The remaining methods do
 * other work on the same state: they advance note particles each tick, build the experience
 * threshold table, compute a resident's effective parameter, raise speech bubbles, and pick the
 * next form mode when an artist is selected.
 */
namespace form {
using UnityEngine;
using kairo;
using kairo.unity;
using kairo.unity.form;
 
public partial class MyFormBase : FormBase
{
    /// <summary>
    /// Advances every active note by one tick: optional jitter, movement, lifetime, and, in
    /// form 24, turning a landed note into an OnpuMake entry.
    /// </summary>
    public static void OnpuAnime() {
        int c;
        // The whole array is scanned every tick, and only entries whose flag is 1 are processed.
        // Setting the flag to 0 is the only way a note is removed.
        for (c = 0; c < OnpuEnabled.Length; c++) {
            if (OnpuEnabled[c] == 1) {
                // Jitter is applied only while flag 5 of the current artist's ZyuminService row is
                // 0. AddService sets every service flag to 1 when it registers, so the jitter
                // depends on that flag being cleared later.
                if (ZyuminService[ArtistIndex][5] == 0) {
                    OnpuX[c] += Rndm(20) - 10;
                    OnpuY[c] += Rndm(20) - 10;
                }
                // Horizontal speed is constant, but vertical motion builds up in OnpuJump,
                // separate from the base OnpuY. Gravity adds 3 each tick. For example, a starting
                // PowerY of -9 moves Jump by -9, -6, -3, 0, +3, so the note rises and then falls.
                OnpuX[c] += OnpuPowerX[c];
                OnpuJump[c] += OnpuPowerY[c];
                OnpuPowerY[c] += 3;
                // When the lifetime reaches zero the note is disabled. The form-24 landing test
                // below still runs for that note in the same tick, because it sits inside the same
                // enabled block.
                OnpuZyumyo[c] -= 1;
                if (OnpuZyumyo[c] <= 0) {
                    OnpuEnabled[c] = 0;
                }
                // This landing test is used only in form 24 and only while the note is falling
                // (PowerY > 0). Both coordinates are divided by 10 separately, so each is
                // truncated before the sum. The threshold falls by 4 for each step of OnpuUp:
                // OnpuUp 1 gives 127 and OnpuUp 3 gives 119. For example, OnpuY 1005 and Jump 265
                // give 100 + 26 = 126, which has not landed yet at OnpuUp 1.
                if ((ModeForm == 24) && (OnpuY[c] / 10 + OnpuJump[c] / 10 >= 119 - 4 * (OnpuUp[c] - 1) + 8 && OnpuPowerY[c] > 0)) {
                    OnpuEnabled[c] = 0;
                    int d;
                    int e = -1;
                    // A slot whose OnpuMakeX is 0 counts as free. The first free slot is used, and
                    // if none is free the landed note just disappears.
                    for (d = 0; d < OnpuMakeX.Length; d++) {
                        if (OnpuMakeX[d] == 0) {
                            e = d;
                            break;
                        }
                    }
                    if (e >= 0) {
                        // The stored X equals OnpuX/10 - 79. For example, OnpuX 1200 gives 120 -
                        // 79 = 41. The value is clamped to at least 1 so that a stored entry never
                        // reads as 0, which the search above treats as a free slot.
                        OnpuMakeX[e] = OnpuX[c] / 10 - 78 - 4 + 3;
                        if (OnpuMakeX[e] < 1) {
                            OnpuMakeX[e] = 1;
                        }
                        // The lane (OnpuUp) and the kind (OnpuSyurui) carry over from the note.
                        // Jump starts again at 0.
                        OnpuMakeY[e] = OnpuUp[c];
                        OnpuMakeJump[e] = 0;
                        OnpuMakeSyurui[e] = OnpuSyurui[c];
                    }
                }
            }
        }
    }
    /// <summary>
    /// The caller chooses the slot, but TargetMax is incremented on every call. It therefore counts
    /// calls rather than distinct slots.
    /// </summary>
    public static void AddTarget(int TIndex, int TX, int TY) {
        TargetX[TIndex] = TX;
        TargetY[TIndex] = TY;
        TargetMax++;
    }
    /// <summary>
    /// This only sets a flag to 1 in SyogoNewSyogoP[TIndex] at column THakkenPoint. Nothing is
    /// appended and no count changes.
    /// </summary>
    public static void AddSyogo(int TIndex, int THakkenPoint) {
        SyogoNewSyogoP[TIndex][THakkenPoint] = 1;
    }
    /// <summary>
    /// This appends a syogo header at slot SyogoMax and maps TPoint to that slot. The seven Kouka
    /// values fill ThemaCateKouka columns 0 to 6. SyogoSubIndex is reset to 0 on every append.
    /// </summary>
    public static void AddSyogo(int TPoint, int TEnabled, int TNinki, int TKouka0, int TKouka1, int TKouka2, int TKouka3, int TKouka4, int TKouka5, int TKouka6, string THint) {
        SyogoPointIndex[TPoint] = SyogoMax;
        SyogoPoint[SyogoMax] = TPoint;
        SyogoEnabled[SyogoMax] = TEnabled;
        SyogoNinki[SyogoMax] = TNinki;
        SyogoThemaCateKouka[SyogoMax][0] = TKouka0;
        SyogoThemaCateKouka[SyogoMax][1] = TKouka1;
        SyogoThemaCateKouka[SyogoMax][2] = TKouka2;
        SyogoThemaCateKouka[SyogoMax][3] = TKouka3;
        SyogoThemaCateKouka[SyogoMax][4] = TKouka4;
        SyogoThemaCateKouka[SyogoMax][5] = TKouka5;
        SyogoThemaCateKouka[SyogoMax][6] = TKouka6;
        SyogoHint[SyogoMax] = THint;
        SyogoSubIndex = 0;
        SyogoMax++;
    }
    /// <summary>
    /// This fills rank TRank of an existing syogo rather than appending one, so TIndex must already
    /// be a valid slot. The six SyogoPower values are read by CallZyuminParaNow as percentage
    /// multipliers for parameters 0 to 5.
    /// </summary>
    public static void AddSyogo(int TIndex, int TRank, string TName, int TConcep0, int TConcep1, int TConcep2, int TConcep3, int TConcep4, int TConcep5, int TConcep6, int TConcep7, int TPower0, int TPower1, int TPower2, int TPower3, int TPower4, int TPower5, string TTitle1, string TTitle2) {
        SyogoName[TIndex][TRank] = TName;
        SyogoConcepPoint[TIndex][TRank][0] = TConcep0;
        SyogoConcepPoint[TIndex][TRank][1] = TConcep1;
        SyogoConcepPoint[TIndex][TRank][2] = TConcep2;
        SyogoConcepPoint[TIndex][TRank][3] = TConcep3;
        SyogoConcepPoint[TIndex][TRank][4] = TConcep4;
        SyogoConcepPoint[TIndex][TRank][5] = TConcep5;
        SyogoConcepPoint[TIndex][TRank][6] = TConcep6;
        SyogoConcepPoint[TIndex][TRank][7] = TConcep7;
        SyogoPower[TIndex][TRank][0] = TPower0;
        SyogoPower[TIndex][TRank][1] = TPower1;
        SyogoPower[TIndex][TRank][2] = TPower2;
        SyogoPower[TIndex][TRank][3] = TPower3;
        SyogoPower[TIndex][TRank][4] = TPower4;
        SyogoPower[TIndex][TRank][5] = TPower5;
        SyogoTitleKouho[TIndex][TRank][0] = TTitle1;
        SyogoTitleKouho[TIndex][TRank][1] = TTitle2;
    }
    /// <summary>
    /// Unlike most Add methods here, this one keeps no point-to-slot map. Callers must keep the
    /// returned slot if they need to find the entry again.
    /// </summary>
    public static int AddSenden(int TPoint, int TEnabled, int TStar, string TName, int THiyou, int TBonusUpPer, int TKikakuTimeiUp, int TKikakuTimeiMax) {
        SendenPoint[SendenMax] = TPoint;
        SendenEnabled[SendenMax] = TEnabled;
        SendenStar[SendenMax] = TStar;
        SendenName[SendenMax] = TName;
        SendenHiyou[SendenMax] = THiyou;
        SendenBonusUpPer[SendenMax] = TBonusUpPer;
        SendenKikakuTimeiUp[SendenMax] = TKikakuTimeiUp;
        SendenKikakuTimeiMax[SendenMax] = TKikakuTimeiMax;
        SendenMax++;
        return SendenMax - 1;
    }
    /// <summary>
    /// The entry is written at slot BosyuMax, and BosyuPointIndex maps TPoint back to it.
    /// CallArtist reads BosyuName through ArtistBosyuIndex to name a recruitment in progress.
    /// </summary>
    public static int AddBosyu(int TPoint, string TName, int TEnabled, int TStar, int THakkenMax, int THakkenRank, int TSyurui, int TVal, int THiyou, string TMemo) {
        BosyuPointIndex[TPoint] = BosyuMax;
        BosyuPoint[BosyuMax] = TPoint;
        BosyuName[BosyuMax] = TName;
        BosyuEnabled[BosyuMax] = TEnabled;
        BosyuStar[BosyuMax] = TStar;
        BosyuHakkenMax[BosyuMax] = THakkenMax;
        BosyuHakkenRank[BosyuMax] = THakkenRank;
        BosyuSyurui[BosyuMax] = TSyurui;
        BosyuHumanVal[BosyuMax] = TVal;
        BosyuHiyou[BosyuMax] = THiyou;
        BosyuMemo[BosyuMax] = TMemo;
        BosyuMax++;
        return BosyuMax - 1;
    }
    /// <summary>
    /// Category, popularity, syogo and concept indexes are narrowed to sbyte, so the values passed
    /// must fit in -128 to 127 to keep their meaning.
    /// </summary>
    public static int AddThema(int TPoint, int TCate, string TName, int TEnabled, int THiyou, int TNinki, int TSyogoIndex, int TSyogoLv, int TConcept0, int TConcept1, int TConcept2, string TKouho0, string TKouho1, int pop0_, int pop1_, int pop2_, int pop3_, int pop4_, int pop5_, int pop6_, int pop7_) {
        ThemaPointIndex[TPoint] = ThemaMax;
        ThemaPoint[ThemaMax] = TPoint;
        ThemaCate[ThemaMax] = (sbyte)TCate;
        ThemaName[ThemaMax] = TName;
        // KirokuThemaLevel is read at the new slot position, not at TPoint. It must therefore
        // already hold data when this runs. A disabled theme with a recorded level of at least 1
        // gets enabled state 2 instead of 0.
        if (KirokuThemaLevel[ThemaMax] >= 1 && TEnabled == 0) {
            ThemaEnabled[ThemaMax] = 2;
        } else {
            ThemaEnabled[ThemaMax] = TEnabled;
        }
        ThemaHiyou[ThemaMax] = THiyou;
        ThemaNinki[ThemaMax] = (sbyte)TNinki;
        ThemaSyogoIndex[ThemaMax] = (sbyte)TSyogoIndex;
        ThemaSyogoLv[ThemaMax] = (sbyte)TSyogoLv;
        ThemaNeedConceptIndex[ThemaMax][0] = (sbyte)TConcept0;
        ThemaNeedConceptIndex[ThemaMax][1] = (sbyte)TConcept1;
        ThemaNeedConceptIndex[ThemaMax][2] = (sbyte)TConcept2;
        ThemaTitleKouho[ThemaMax][0] = TKouho0;
        ThemaTitleKouho[ThemaMax][1] = TKouho1;
        // ThemaHumanPop is indexed as [human type][theme], the reverse of the other per-theme
        // arrays. The eight pop values fill row 0 to 7 of column ThemaMax.
        ThemaHumanPop[0][ThemaMax] = pop0_;
        ThemaHumanPop[1][ThemaMax] = pop1_;
        ThemaHumanPop[2][ThemaMax] = pop2_;
        ThemaHumanPop[3][ThemaMax] = pop3_;
        ThemaHumanPop[4][ThemaMax] = pop4_;
        ThemaHumanPop[5][ThemaMax] = pop5_;
        ThemaHumanPop[6][ThemaMax] = pop6_;
        ThemaHumanPop[7][ThemaMax] = pop7_;
        ThemaMax++;
        return ThemaMax - 1;
    }
    /// <summary>
    /// RiekiDefa keeps a copy of the starting profit so that Rieki can change later while the
    /// original value stays available. Level starts at 1 and stock (Zaiko) starts at 100.
    /// </summary>
    public static int AddGoods(int TPoint, string TName, int TEnabled, int TGraph, int TStar, int TRieki, int Tprob_, int TKouka, int THiyou, string TMemo, int conbi0, int conbi1, int conbi2, int conbi3, int conbi4, int conbi5, int conbi6, int conbi7, int conbi8, int conbi9, int conbi10, int conbi11, int conbi12, int conbi13, int conbi14, int conbi15, int conbiC0, int conbiC1, int conbiC2, int conbiC3, int conbiC4, int conbiC5, int conbiC6, int conbiC7, int conbiCG0, int conbiCG1, int conbiCG2, int conbiCG3, int conbiCG4, int conbiCG5, int conbiCG6, int conbiCG7) {
        GoodsPointIndex[TPoint] = GoodsMax;
        GoodsPoint[GoodsMax] = TPoint;
        GoodsName[GoodsMax] = TName;
        GoodsEnabled[GoodsMax] = TEnabled;
        GoodsGraph[GoodsMax] = TGraph;
        GoodsStar[GoodsMax] = TStar;
        GoodsRieki[GoodsMax] = TRieki;
        GoodsProb[GoodsMax] = Tprob_;
        GoodsRiekiDefa[GoodsMax] = TRieki;
        GoodsLevel[GoodsMax] = 1;
        GoodsKouka[GoodsMax] = TKouka;
        GoodsHiyou[GoodsMax] = THiyou;
        GoodsMemo[GoodsMax] = TMemo;
        GoodsCombi[GoodsMax][0] = conbi0;
        GoodsCombi[GoodsMax][1] = conbi1;
        GoodsCombi[GoodsMax][2] = conbi2;
        GoodsCombi[GoodsMax][3] = conbi3;
        GoodsCombi[GoodsMax][4] = conbi4;
        GoodsCombi[GoodsMax][5] = conbi5;
        GoodsCombi[GoodsMax][6] = conbi6;
        GoodsCombi[GoodsMax][7] = conbi7;
        GoodsCombi[GoodsMax][8] = conbi8;
        GoodsCombi[GoodsMax][9] = conbi9;
        GoodsCombi[GoodsMax][10] = conbi10;
        GoodsCombi[GoodsMax][11] = conbi11;
        GoodsCombi[GoodsMax][12] = conbi12;
        GoodsCombi[GoodsMax][13] = conbi13;
        GoodsCombi[GoodsMax][14] = conbi14;
        GoodsCombi[GoodsMax][15] = conbi15;
        // conbiC0 to C3 fill the four rows of column 0, and conbiC4 to C7 fill column 1. The
        // growth values CG0 to CG7 use the same layout.
        GoodsNinki[GoodsMax][0][0] = conbiC0;
        GoodsNinki[GoodsMax][1][0] = conbiC1;
        GoodsNinki[GoodsMax][2][0] = conbiC2;
        GoodsNinki[GoodsMax][3][0] = conbiC3;
        GoodsNinki[GoodsMax][0][1] = conbiC4;
        GoodsNinki[GoodsMax][1][1] = conbiC5;
        GoodsNinki[GoodsMax][2][1] = conbiC6;
        GoodsNinki[GoodsMax][3][1] = conbiC7;
        GoodsNinkiGrowth[GoodsMax][0][0] = conbiCG0;
        GoodsNinkiGrowth[GoodsMax][1][0] = conbiCG1;
        GoodsNinkiGrowth[GoodsMax][2][0] = conbiCG2;
        GoodsNinkiGrowth[GoodsMax][3][0] = conbiCG3;
        GoodsNinkiGrowth[GoodsMax][0][1] = conbiCG4;
        GoodsNinkiGrowth[GoodsMax][1][1] = conbiCG5;
        GoodsNinkiGrowth[GoodsMax][2][1] = conbiCG6;
        GoodsNinkiGrowth[GoodsMax][3][1] = conbiCG7;
        GoodsZaiko[GoodsMax] = 100;
        GoodsMax++;
        return GoodsMax - 1;
    }
    /// <summary>
    /// LiveHumanType is indexed as [type][live], like ThemaHumanPop. ThType0 to 7 fill rows 0 to 7
    /// of the new column.
    /// </summary>
    public static int AddLive(int TPoint, string TName, int TEnabled, int TStar, int TBillGraph, int TInsideGraph, int TKurai, int THiyou, int TTicket, int TGoodsOK, int TDokyo, int TDance, int TSyuyoMax, int ThType0, int ThType1, int ThType2, int ThType3, int ThType4, int ThType5, int ThType6, int ThType7, string THumanType) {
        LivePointIndex[TPoint] = LiveMax;
        LivePoint[LiveMax] = TPoint;
        LiveName[LiveMax] = TName;
        LiveEnabled[LiveMax] = TEnabled;
        LiveStar[LiveMax] = TStar;
        LiveBillGraph[LiveMax] = TBillGraph;
        LiveInsideGraph[LiveMax] = TInsideGraph;
        LiveKurai[LiveMax] = TKurai;
        LiveHiyou[LiveMax] = THiyou;
        LiveTicket[LiveMax] = TTicket;
        LiveGoodsOK[LiveMax] = TGoodsOK;
        LiveDokyo[LiveMax] = TDokyo;
        LiveDance[LiveMax] = TDance;
        LiveSyuyoMax[LiveMax] = TSyuyoMax;
        LiveHumanType[0][LiveMax] = ThType0;
        LiveHumanType[1][LiveMax] = ThType1;
        LiveHumanType[2][LiveMax] = ThType2;
        LiveHumanType[3][LiveMax] = ThType3;
        LiveHumanType[4][LiveMax] = ThType4;
        LiveHumanType[5][LiveMax] = ThType5;
        LiveHumanType[6][LiveMax] = ThType6;
        LiveHumanType[7][LiveMax] = ThType7;
        LiveHumanTypeMemo[LiveMax] = THumanType;
        LiveMax++;
        return LiveMax - 1;
    }
    /// <summary>
    /// Each of the five bonus slots takes a name, two values, a string and a type, with bonusN
    /// going to index N-1. Two reward category/type pairs follow. No point-to-slot map is stored.
    /// </summary>
    public static int AddBonus(int TPoint, string bonus1, string bonus2, string bonus3, string bonus4, string bonus5, int bonus1Val1, int bonus1Val2, string bonus1Str, int bonus1type, int bonus2Val1, int bonus2Val2, string bonus2Str, int bonus2type, int bonus3Val1, int bonus3Val2, string bonus3Str, int bonus3type, int bonus4Val1, int bonus4Val2, string bonus4Str, int bonus4type, int bonus5Val1, int bonus5Val2, string bonus5Str, int bonus5type, int rewardCategory1, int rewardType1, int rewardCategory2, int rewardType2) {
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
    /// <summary>
    /// The Up and Max values for parameters 0 to 5 are stored as pairs at the same index. For
    /// example, TUp2 and TMax2 both land in column 2.
    /// </summary>
    public static int AddLesson(int TPoint, string TName, int TEnabled, int TStar, int TGraph, int THiyou, int TTimeMax, int TAction, int TKiryoku, int TUp0, int TUp1, int TUp2, int TUp3, int TUp4, int TUp5, int TMax0, int TMax1, int TMax2, int TMax3, int TMax4, int TMax5) {
        LessonPointIndex[TPoint] = LessonMax;
        LessonPoint[LessonMax] = TPoint;
        LessonName[LessonMax] = TName;
        LessonEnabled[LessonMax] = TEnabled;
        LessonStar[LessonMax] = TStar;
        LessonGraph[LessonMax] = TGraph;
        LessonHiyou[LessonMax] = THiyou;
        LessonTimeMax[LessonMax] = TTimeMax;
        LessonAction[LessonMax] = TAction;
        LessonKiryoku[LessonMax] = TKiryoku;
        LessonParaUp[LessonMax][0] = TUp0;
        LessonParaMax[LessonMax][0] = TMax0;
        LessonParaUp[LessonMax][1] = TUp1;
        LessonParaMax[LessonMax][1] = TMax1;
        LessonParaUp[LessonMax][2] = TUp2;
        LessonParaMax[LessonMax][2] = TMax2;
        LessonParaUp[LessonMax][3] = TUp3;
        LessonParaMax[LessonMax][3] = TMax3;
        LessonParaUp[LessonMax][4] = TUp4;
        LessonParaMax[LessonMax][4] = TMax4;
        LessonParaUp[LessonMax][5] = TUp5;
        LessonParaMax[LessonMax][5] = TMax5;
        LessonMax++;
        return LessonMax - 1;
    }
    /// <summary>
    /// The entry is written at slot ItemMax, and ItemPointIndex maps TPoint back to it. The method
    /// returns that slot.
    /// </summary>
    public static int AddItem(int TPoint, int TDevMode, int THeruka, int THiyou, int TData, string TName, string TMemo) {
        ItemPointIndex[TPoint] = ItemMax;
        ItemPoint[ItemMax] = TPoint;
        ItemDevMode[ItemMax] = TDevMode;
        ItemHeruka[ItemMax] = THeruka;
        ItemHiyou[ItemMax] = THiyou;
        ItemData[ItemMax] = TData;
        ItemName[ItemMax] = TName;
        ItemMemo[ItemMax] = TMemo;
        ItemMax++;
        return ItemMax - 1;
    }
    /// <summary>
    /// The entry is written at slot RecordMax, and RecordPointIndex maps TPoint back to it. The
    /// method returns that slot.
    /// </summary>
    public static int AddRecord(int TPoint, string TName, int TEnabled, int TStar, int TGraph, int THiyou, int TNinki, int TMuzukasi, int TToroGraph, int TSenmuG, int TGokakuPara, int TGokakuMin, int TToroUriage, int TToroLiveMax, int TSyokin, int TZyusyoConcept, string TMemo) {
        RecordPointIndex[TPoint] = RecordMax;
        RecordPoint[RecordMax] = TPoint;
        RecordName[RecordMax] = TName;
        RecordEnabled[RecordMax] = TEnabled;
        RecordStar[RecordMax] = TStar;
        RecordGraph[RecordMax] = TGraph;
        RecordHiyou[RecordMax] = THiyou;
        RecordNinki[RecordMax] = TNinki;
        RecordMuzukasi[RecordMax] = TMuzukasi;
        RecordToroGraph[RecordMax] = TToroGraph;
        RecordSenmuG[RecordMax] = TSenmuG;
        RecordGokakuPara[RecordMax] = TGokakuPara;
        RecordGokakuMin[RecordMax] = TGokakuMin;
        RecordToroUriage[RecordMax] = TToroUriage;
        RecordToroLiveMax[RecordMax] = TToroLiveMax;
        RecordSyokin[RecordMax] = TSyokin;
        RecordZyusyoConcept[RecordMax] = TZyusyoConcept;
        RecordMemo[RecordMax] = TMemo;
        RecordMax++;
        return RecordMax - 1;
    }
    /// <summary>
    /// t0 to t7 become the eight FanPlus values, and t8 to t15 become the matching FanMax values.
    /// THakkenCate is narrowed to sbyte.
    /// </summary>
    public static int AddEigyo(int TPoint, string TName, string TClient, int TEnabled, int THakkenCate, int TIraiGraph, int TInsideGraph, int TTimeMax, int THousyu, int TKiryoku, int t0, int t1, int t2, int t3, int t4, int t5, int t6, int t7, int t8, int t9, int t10, int t11, int t12, int t13, int t14, int t15, int TKakuritu, int TBairitu, int TWait, int TChart, int TCDMax, int TSyozoku, int TFanIndex, int TFanHuman, int TSyogoIndex, int TSyogoLevel, int TSyogoMax, string TMemo) {
        EigyoPointIndex[TPoint] = EigyoMax;
        EigyoPoint[EigyoMax] = TPoint;
        EigyoName[EigyoMax] = TName;
        EigyoClient[EigyoMax] = TClient;
        EigyoEnabled[EigyoMax] = TEnabled;
        EigyoHakkenCate[EigyoMax] = (sbyte)THakkenCate;
        EigyoIraiGraph[EigyoMax] = TIraiGraph;
        EigyoInsideGraph[EigyoMax] = TInsideGraph;
        EigyoTimeMax[EigyoMax] = TTimeMax;
        EigyoHousyu[EigyoMax] = THousyu;
        EigyoKiryoku[EigyoMax] = TKiryoku;
        EigyoFanPlus[EigyoMax][0] = t0;
        EigyoFanPlus[EigyoMax][1] = t1;
        EigyoFanPlus[EigyoMax][2] = t2;
        EigyoFanPlus[EigyoMax][3] = t3;
        EigyoFanPlus[EigyoMax][4] = t4;
        EigyoFanPlus[EigyoMax][5] = t5;
        EigyoFanPlus[EigyoMax][6] = t6;
        EigyoFanPlus[EigyoMax][7] = t7;
        EigyoFanMax[EigyoMax][0] = t8;
        EigyoFanMax[EigyoMax][1] = t9;
        EigyoFanMax[EigyoMax][2] = t10;
        EigyoFanMax[EigyoMax][3] = t11;
        EigyoFanMax[EigyoMax][4] = t12;
        EigyoFanMax[EigyoMax][5] = t13;
        EigyoFanMax[EigyoMax][6] = t14;
        EigyoFanMax[EigyoMax][7] = t15;
        EigyoZKakuritu[EigyoMax] = TKakuritu;
        EigyoZBairitu[EigyoMax] = TBairitu;
        EigyoZWait[EigyoMax] = TWait;
        EigyoZChart[EigyoMax] = TChart;
        EigyoZCDMax[EigyoMax] = TCDMax;
        EigyoZSyozoku[EigyoMax] = TSyozoku;
        EigyoZFanIndex[EigyoMax] = TFanIndex;
        EigyoZFanHuman[EigyoMax] = TFanHuman;
        EigyoZSyogoIndex[EigyoMax] = TSyogoIndex;
        EigyoZSyogoLevel[EigyoMax] = TSyogoLevel;
        EigyoZSyogoMax[EigyoMax] = TSyogoMax;
        EigyoMemo[EigyoMax] = TMemo;
        EigyoMax++;
        return EigyoMax - 1;
    }
    /// <summary>
    /// Registering a service sets its column to 1 in the ZyuminService and ZyuminSetService rows of
    /// every resident. A new service therefore starts enabled for all of them. The method has no
    /// return value and keeps no point map.
    /// </summary>
    public static void AddService(int point, string name, int enabled, int kouka, int koukaVal, int hirou, int hiyou, string memo) {
        int c;
        for (c = 0; c < ZyuminService.Length; c++) {
            ZyuminService[c][ServiceMax] = 1;
            ZyuminSetService[c][ServiceMax] = 1;
        }
        ServiceName[ServiceMax] = name;
        ServiceEnabled[ServiceMax] = enabled;
        ServiceKouka[ServiceMax] = kouka;
        ServiceKoukaVal[ServiceMax] = koukaVal;
        ServiceMemo[ServiceMax] = memo;
        ServiceHiyou[ServiceMax] = hiyou;
        ServiceHirou[ServiceMax] = hirou;
        ServiceMax++;
    }
    /// <summary>
    /// Appends a name and graphic pair at ZyusyoKouhoMax and then increments that count.
    /// </summary>
    public static void AddZyusyoKoho(string TName, int TGraph) {
        ZyusyoKouhoName[ZyusyoKouhoMax] = TName;
        ZyusyoKouhoGraph[ZyusyoKouhoMax] = TGraph;
        ZyusyoKouhoMax++;
    }
    /// <summary>
    /// Many fields are narrowed to sbyte or short, so arguments must fit those ranges. Human and
    /// syogo start at -1. CallZyuminParaNow treats a syogo of -1 as no scaling.
    /// </summary>
    public static void AddZyumin(int TPoint, int TEnabled, int TStar, int TSyurui, string TName, int TGraph, int TKeiyaku, int TAge, int TBirthMonth, int TSuperMax, int TLevel, int Tslot, int TEnso, int TDokyo, int TPara0, int TPara1, int TPara2, int TPara3, int TPara4, int TPara5, int TPara6, int TPara7, int TEnsoMax, int TDokyoMax, int TParaMax0, int TParaMax1, int TParaMax2, int TParaMax3, int TParaMax4, int TParaMax5, int TCenMoto0, int TCenMoto1, int TCenMoto2, int TCenMoto3, int TCenMoto4, int TCenMoto5, int TCenMoto6, int TCenMoto7, string TFrom, string TMemo) {
        int c;
        ZyuminPointIndex[TPoint] = ZyuminMax;
        ZyuminPoint[ZyuminMax] = TPoint;
        ZyuminHuman[ZyuminMax] = -1;
        ZyuminSyogoIndex[ZyuminMax] = -1;
        ZyuminEnabled[ZyuminMax] = (sbyte)TEnabled;
        ZyuminRank[ZyuminMax] = (sbyte)TStar;
        ZyuminSyurui[ZyuminMax] = (sbyte)TSyurui;
        ZyuminName[ZyuminMax] = TName;
        ZyuminGraph[ZyuminMax] = (sbyte)TGraph;
        ZyuminKeiyaku[ZyuminMax] = TKeiyaku;
        ZyuminAge[ZyuminMax] = (short)TAge;
        ZyuminBirthMonth[ZyuminMax] = (sbyte)TBirthMonth;
        ZyuminSuperMax[ZyuminMax] = (sbyte)TSuperMax;
        // ParaNow uses slot 8 for level, slot 9 for Enso and slot 10 for Dokyo, after the eight
        // parameters 0 to 7. ParaMax receives only indexes 0 to 5, 9 and 10 here.
        ZyuminParaNow[ZyuminMax][8] = TLevel;
        ZyuminParaNow[ZyuminMax][9] = TEnso;
        ZyuminParaNow[ZyuminMax][10] = TDokyo;
        ZyuminParaNow[ZyuminMax][0] = TPara0;
        ZyuminParaNow[ZyuminMax][1] = TPara1;
        ZyuminParaNow[ZyuminMax][2] = TPara2;
        ZyuminParaNow[ZyuminMax][3] = TPara3;
        ZyuminParaNow[ZyuminMax][4] = TPara4;
        ZyuminParaNow[ZyuminMax][5] = TPara5;
        ZyuminParaNow[ZyuminMax][6] = TPara6;
        ZyuminParaNow[ZyuminMax][7] = TPara7;
        ZyuminSlot[ZyuminMax] = Tslot;
        ZyuminParaMax[ZyuminMax][9] = TEnsoMax;
        ZyuminParaMax[ZyuminMax][10] = TDokyoMax;
        ZyuminParaMax[ZyuminMax][0] = TParaMax0;
        ZyuminParaMax[ZyuminMax][1] = TParaMax1;
        ZyuminParaMax[ZyuminMax][2] = TParaMax2;
        ZyuminParaMax[ZyuminMax][3] = TParaMax3;
        ZyuminParaMax[ZyuminMax][4] = TParaMax4;
        ZyuminParaMax[ZyuminMax][5] = TParaMax5;
        ZyuminConceptMoto[ZyuminMax][0] = TCenMoto0;
        ZyuminConceptMoto[ZyuminMax][1] = TCenMoto1;
        ZyuminConceptMoto[ZyuminMax][2] = TCenMoto2;
        ZyuminConceptMoto[ZyuminMax][3] = TCenMoto3;
        ZyuminConceptMoto[ZyuminMax][4] = TCenMoto4;
        ZyuminConceptMoto[ZyuminMax][5] = TCenMoto5;
        ZyuminConceptMoto[ZyuminMax][6] = TCenMoto6;
        ZyuminConceptMoto[ZyuminMax][7] = TCenMoto7;
        // Goods slot 0 starts at 0 and slots 1 to 3 start at -1.
        for (c = 0; c < 4; c++) {
            if (c == 0) {
                ZyuminGoods[ZyuminMax][c] = 0;
            } else {
                ZyuminGoods[ZyuminMax][c] = -1;
            }
        }
        // The working concept set starts as a copy of the base values in ConceptMoto, so later
        // edits to ConceptSet leave ConceptMoto unchanged.
        for (c = 0; c < 8; c++) {
            ZyuminConceptSet[ZyuminMax][c] = ZyuminConceptMoto[ZyuminMax][c];
        }
        ZyuminFrom[ZyuminMax] = TFrom;
        ZyuminMemo[ZyuminMax] = TMemo;
        ZyuminMax++;
    }
    /// <summary>
    /// Appends a title and text pair at NewsMax and then increments that count.
    /// </summary>
    public static void AddNews(string TName, string Text) {
        NewsTitle[NewsMax] = TName;
        NewsText[NewsMax] = Text;
        NewsMax++;
    }
    /// <summary>
    /// This fills the table with cumulative thresholds. Each entry is the previous one plus a step
    /// of 50, and the step grows by 20 after entry 3, by 40 after entry 6 and by 60 after entry 9.
    /// The table starts 50, 100, 150, 220, 290, 360, 470, 580, 690, 860, then rises by 170 each
    /// time.
    /// </summary>
    public static void EextExp() {
        int c = 50;
        int d = 50;
        for (int e = 0; e < nextExpTable_.Length; e++) {
            int g = e + 1;
            nextExpTable_[e] = c;
            if (g == 3) {
                d += 20;
            }
            if (g == 6) {
                d += 40;
            }
            if (g == 9) {
                d += 60;
            }
            c += d;
        }
    }
    /// <summary>
    /// Uses the resident's current syogo, so a resident without one (-1) gets the unscaled value.
    /// </summary>
    public static int CallZyuminParaNow(int TZyuminIndex, int TIndex) {
        return CallZyuminParaNow(TZyuminIndex, TIndex, ZyuminSyogoIndex[TZyuminIndex]);
    }
    /// <summary>
    /// For parameters 0 to 5 with a syogo set, the base is scaled by SyogoPower at rank (syogo
    /// level - 1), and a level of 0 falls back to rank 0. ParaTuika is then added and the result is
    /// clamped to the range 1 to 999. For example, base 200 at level 2 with power 150 gives 300,
    /// and adding a Tuika of 20 gives 320. Multiplying before dividing keeps 7*150/100 at 10 rather
    /// than 7.
    /// </summary>
    public static int CallZyuminParaNow(int TZyuminIndex, int TIndex, int TSyogo) {
        int c;
        int d = ZyuminParaNow[TZyuminIndex][TIndex];
        int e = 100;
        if (TIndex < 6 && TSyogo >= 0) {
            c = (ZyuminSyogoLevel[TZyuminIndex][TSyogo]) - 1;
            if (c < 0) {
                c = 0;
            }
            e = SyogoPower[TSyogo][c][TIndex];
        }
        // Parameters 6 and above, or a resident with no syogo, keep e at 100, so this line leaves
        // d unchanged.
        d = d * e / 100;
        d += ZyuminParaTuika[TZyuminIndex][TIndex];
        if (d > 999) {
            d = 999;
        }
        if (d < 1) {
            d = 1;
        }
        return d;
    }
    /// <summary>
    /// The bubble timer always starts at 1. ObjecFukidasiPlus records the amount passed in, before
    /// the mode-2 cap below.
    /// </summary>
    public static void CallFuki(int TMode, int TIndex, int TPlus, int TTime, int TObjecIndex) {
        ObjecFukidasiMode[TObjecIndex] = (sbyte)TMode;
        ObjecFukidasiIndex[TObjecIndex] = (sbyte)TIndex;
        ObjecFukidasiPlus[TObjecIndex] = (short)TPlus;
        ObjecFukidasiTime[TObjecIndex] = 1;
        // In mode 2 the amount is added to KaishaData, capped so the total stays at or below 99.
        // For example, 95 plus 10 is trimmed to 4. The animation flag is set only when something
        // is actually added, so at 99 nothing changes.
        if (TMode == 2) {
            if (KaishaData + TPlus > 99) {
                TPlus = 99 - KaishaData;
            }
            if (TPlus > 0) {
                KaishaData += TPlus;
                ConceptAnime = 1;
            }
        }
    }
    /// <summary>
    /// There are three routes. An artist with a human goes either to the sales form (20) or to the
    /// member form (3). An artist with a recruitment running shows a message. Otherwise the
    /// recruitment form (12) opens.
    /// </summary>
    public static void CallArtist(int TIndex) {
        int c;
        ArtistIndex = TIndex;
        if (ArtistHuman[ArtistIndex] >= 0) {
            HumanIndex = ArtistHuman[ArtistIndex];
            ZyuminIndex = HumanZyumin[HumanIndex];
            // The sales form is chosen only when MainStatusX is 1 and the human has a sales entry.
            // StatusX starts two below the length of HanbaiWeekly[0].
            if (MainStatusX == 1 && HumanHanbai[HumanIndex] >= 0) {
                StatusX = HanbaiWeekly[0].Length - 1 - 1;
                ModeForm = 20;
            } else {
                FormX = 0;
                ZyuminListMax = 0;
                // This rebuilds ZyuminList from every artist that has a human, in artist order.
                // FormX becomes twice the list position of the chosen artist's human. If the same
                // human appears more than once, the last match sets FormX.
                for (c = 0; c < ArtistMax; c++) {
                    if (ArtistHuman[c] >= 0) {
                        if (ArtistHuman[ArtistIndex] == (ArtistHuman[c])) {
                            FormX = ZyuminListMax * 2;
                        }
                        ZyuminList[ZyuminListMax++] = HumanZyumin[ArtistHuman[c]];
                    }
                }
                FormPageNow = 0;
                FormY = 0;
                StatusX = 0;
                StatusY = 0;
                // FormX_ keeps a copy of the starting cursor.
                FormX_ = FormX;
                ModeForm = 3;
            }
        } else if (ArtistBosyuNow[ArtistIndex] > 0) {
            // LT receives the recruitment name through ArtistBosyuIndex as its parameter, and the
            // resulting line goes to AddKaiwa. No form change happens on this route.
            AddKaiwa(LT("現在スタッフが<0>で新人を発掘中です。もう少しお待ちください。", BosyuName[ArtistBosyuIndex[ArtistIndex]]), 0);
        } else {
            // The recruitment form opens at page 1, with the cursor, status and timer reset to 0.
            FormTime = 0;
            FormPageNow = 1;
            FormX = 0;
            FormY = 0;
            StatusY = 0;
            StatusX = 0;
            ModeForm = 12;
            LogD(LT("募集"));
        }
    }
}
}
