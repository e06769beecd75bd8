/*
 * Declares the shared state of a form-based game as static fields on one partial class that
 * derives from FormBase. The fields are counters, tunable constants, label lists, lookup tables,
 * and many groups of same-length parallel arrays, where one index selects the matching entry in
 * every array of a group. The class defines no methods of its own; internal and public visibility
 * lets code elsewhere in the assembly read and write these fields directly, and every form
 * instance shares one copy of the statics. Static initializers run in textual order at type
 * initialization, which matters wherever one field is built from another. Only the last eleven
 * fields belong to each instance.
 */
using System.Collections.Generic;
using java.util;
using kairo;
using kairo.unity;
using kairo.unity.ui;

namespace form
{
	public partial class MyFormBase : kairo.unity.form.FormBase
	{
		/// <summary>
		/// Starts as an empty string rather than null, so string operations on it work before
		/// anything assigns a name.
		/// </summary>
		internal static string KisyuName = string.Empty;

		/// <summary>
		/// LT runs once during type initialization, and its result stays fixed until something
		/// reassigns the field. If LT throws at that point, the whole type fails to initialize, and
		/// every later access to any static here throws TypeInitializationException.
		/// </summary>
		internal static string soldout = LT("SOLD OUT");

		/// <summary>
		/// Five slots, each null until assigned, so callers must set an entry before using it as a
		/// string.
		/// </summary>
		internal static string[] Param = new string[5];

		/// <summary>
		/// Because the field is static readonly, its value is fixed once type initialization
		/// finishes; only a static constructor or this initializer can set it.
		/// </summary>
		internal static readonly int DebugTitleSkip = 0;

		internal static int KairoServer = 0;

		/// <summary>
		/// Where a base has a matching Max value, in these cases base plus Max lands on the next
		/// base: DDEvent 1 + DDEventMax 11 = DDFire 12, DDHall 18 + DDHallMax 5 = DDHuman 23,
		/// DDInside 68 + DDInsideMax 23 = DDInterface 91, DDLiveHall 94 + 6 = DDLiveHuman 100, and
		/// DDLiveHuman 100 + 22 = DDMain 122. When you change a base or a Max, check the
		/// neighbouring values so the spans they describe stay as intended.
		/// </summary>
		internal static readonly int DDEvent = 1;

		internal static readonly int DDEventMax = 11;

		internal static readonly int DDFire = 12;

		internal static readonly int DDFloor = 13;

		internal static readonly int DDFukidasi = 16;

		internal static readonly int DDHall = 18;

		internal static readonly int DDHallMax = 5;

		internal static readonly int DDHuman = 23;

		internal static readonly int DDHumanMax = 54;

		internal static readonly int DDInfomode = 67;

		internal static readonly int DDInside = 68;

		internal static readonly int DDInsideMax = 23;

		internal static readonly int DDInterface = 91;

		internal static readonly int DDIrai = 92;

		internal static readonly int DDLiveHall = 94;

		internal static readonly int DDLiveHallMax = 6;

		internal static readonly int DDLiveHuman = 100;

		internal static readonly int DDLiveHumanMax = 22;

		internal static readonly int DDMain = 122;

		internal static readonly int DDRecord = 123;

		internal static readonly int DDRecordMax = 10;

		internal static readonly int DDSysNumber = 134;

		internal static readonly int DDSysProcess = 135;

		internal static readonly int DDTitle = 136;

		/// <summary>
		/// Base of the block whose sizes DDBGM and DDSE give; DDTEXT is computed from all three.
		/// </summary>
		internal static readonly int DDSoundS = 140;

		internal static readonly int DDBGM = 9;

		/// <summary>
		/// Has the same value as DDFire (12), but the two are separate fields. Here it serves as a
		/// count added into DDTEXT, not as a base.
		/// </summary>
		internal static readonly int DDSE = 12;

		/// <summary>
		/// Works only because DDSoundS, DDBGM and DDSE are initialized on earlier lines: 140 + 9 +
		/// 12 = 161. If this line moved above any of them, it would read that field while it was
		/// still 0 and produce a smaller value.
		/// </summary>
		internal static readonly int DDTEXT = DDSoundS + DDBGM + DDSE;

		internal static int DebugVisKage = 1;

		internal static int DebugVisNumber = 0;

		internal static int DebugHumanDirec = 1;

		internal static int DebugHumanSmile = 0;

		internal static int DebugHumanMask = 0;

		/// <summary>
		/// Starts at -1, which differs from every valid array index and from the 0 default the
		/// other debug fields use.
		/// </summary>
		internal static int DebugCheck = -1;

		internal static int DebugTargetX = 3000;

		internal static int DebugTargetY = 2000;

		/// <summary>
		/// FukidasiCX, FukidasiCY and FukidasiWX are parallel tables: one index picks one entry
		/// from each, all three hold 22 entries, and index 0 is zero in all three. The count in new
		/// int[22] must equal the number of listed values or compilation fails, so adding an entry
		/// means raising the size in all three declarations.
		/// </summary>
		internal static int[] FukidasiCX = new int[22]
		{
			0, 122, 0, 78, 196, 196, 196, 196, 78, 0,
			49, 98, 147, 0, 49, 98, 147, 0, 78, 156,
			0, 129
		};

		internal static int[] FukidasiCY = new int[22]
		{
			0, 40, 40, 40, 0, 20, 40, 60, 60, 0,
			0, 0, 0, 20, 20, 20, 20, 60, 100, 80,
			120, 100
		};

		/// <summary>
		/// Apart from index 0, the widths here run from 42 to 78.
		/// </summary>
		internal static int[] FukidasiWX = new int[22]
		{
			0, 60, 78, 44, 42, 42, 42, 42, 44, 49,
			49, 49, 49, 49, 49, 49, 49, 78, 51, 44,
			58, 68
		};

		/// <summary>
		/// FukiCX through FukiZWX, seven arrays of 96 zeros, form one parallel group. FukiMax, if
		/// used as a count of filled entries, must stay at most 96 so that indexes below it fit
		/// every array.
		/// </summary>
		internal static int[] FukiCX = new int[96];

		internal static int[] FukiCY = new int[96];

		internal static int[] FukiWX = new int[96];

		internal static int[] FukiWY = new int[96];

		internal static int[] FukiZX = new int[96];

		internal static int[] FukiZY = new int[96];

		internal static int[] FukiZWX = new int[96];

		internal static int FukiMax = 0;

		internal static int FukiRank = 0;

		/// <summary>
		/// Stepping an index through 0..3 yields 0, 1, 0, 2, so the value 0 comes back between each
		/// 1 and 2.
		/// </summary>
		internal static int[] WalkAnime = new int[4] { 0, 1, 0, 2 };

		/// <summary>
		/// ClearMax and ClearPoint are parallel, with ten entries each.
		/// </summary>
		internal static int[] ClearMax = new int[10];

		internal static int[] ClearPoint = new int[10];

		/// <summary>
		/// MessageText, MessageTime, MessageMaxTime and MessageGraph share 16 slots. MessageFlag,
		/// MessageID and MessageVal have 300 slots, so an index valid for one group is not
		/// automatically valid for the other.
		/// </summary>
		internal static string[] MessageText = new string[16];

		internal static int[] MessageTime = new int[16];

		internal static int[] MessageMaxTime = new int[16];

		internal static int[] MessageGraph = new int[16];

		/// <summary>
		/// A bool array starts with every entry false.
		/// </summary>
		internal static bool[] MessageFlag = new bool[300];

		internal static int[] GoodsMonthHanbaiSave = new int[300];

		internal static int[] MessageID = new int[300];

		internal static int[] MessageVal = new int[300];

		/// <summary>
		/// Its 32 entries match the length of the Goods arrays further down.
		/// </summary>
		internal static int[] GoodsHatyu = new int[32];

		internal static int GoodsHatyuFlag = 0;

		internal static int[] DebugMode = new int[5];

		internal static int[] DM_On = new int[10];

		/// <summary>
		/// Both entries start as the same placeholder string. KirokuSuzi and KirokuTouroku below
		/// have the same two-entry length and start at 0.
		/// </summary>
		internal static string[] KirokuName = new string[2] { "なし", "なし" };

		internal static int[] KirokuSuzi = new int[2];

		internal static int[] KirokuTouroku = new int[2];

		internal static int[] KeyOnFlag = new int[5];

		internal static int[] KeyOnNumFlag = new int[10];

		internal static int KeyPress = 0;

		internal static int KeyAnimeFire = 0;

		internal static int KeyAnimeT = 0;

		/// <summary>
		/// All four labels start empty rather than null.
		/// </summary>
		internal static string SoftLabel1 = string.Empty;

		internal static string SoftLabel2 = string.Empty;

		internal static string SoftLabelTemp1 = string.Empty;

		internal static string SoftLabelTemp2 = string.Empty;

		/// <summary>
		/// Public rather than internal, so code outside this assembly can also read and change it;
		/// the same holds for the other public statics here.
		/// </summary>
		public static int TimeDay = 12;

		internal static int TimeHour = 0;

		internal static int TimeDayWidth = 160;

		internal static int TimeWeekHanbai = 10;

		internal static int GameEndYear = 20;

		internal static int OngakusyoDay = 44;

		internal static int MillionDay = 46;

		/// <summary>
		/// Five labels, valid at indexes 0 through 4.
		/// </summary>
		internal static string[] StarName = new string[5] { "駆け出し", "小規模", "中堅", "大手", "超一流" };

		/// <summary>
		/// Three entries, the first of which is 0.
		/// </summary>
		internal static int[] HikkosiHiyou = new int[3] { 0, 3000, 8000 };

		/// <summary>
		/// Public and not readonly, so anything with access can replace the name at runtime.
		/// </summary>
		public static string OfficeName = "ほがらか事務所";

		internal static int KaishaStar = 1;

		internal static int KaishaData = 5;

		/// <summary>
		/// JTool.MakeArray builds the jagged array with the dimensions in the order given: 16 outer
		/// entries, each of length 3. The same call shapes every multi-dimensional field in this
		/// class.
		/// </summary>
		internal static int[][] KaishaFan = JTool.MakeArray<int[][]>(16, 3);

		internal static int KaishaBestCD = 0;

		internal static int[] KaishaNewCDMaxPara = new int[4];

		/// <summary>
		/// KaishaBestCDName, KaishaBestZyuminName, KaishaBestHonsu and KaishaBestProject are
		/// parallel, with ten entries each.
		/// </summary>
		internal static string[] KaishaBestCDName = new string[10];

		internal static string[] KaishaBestZyuminName = new string[10];

		internal static int[] KaishaBestHonsu = new int[10];

		internal static int[] KaishaBestProject = new int[10];

		internal static int KaishaOffice = 0;

		internal static int KaishaProjectMax = 0;

		/// <summary>
		/// TargetX and TargetY pair up by index over 128 entries; TargetMax must not exceed 128 if
		/// it counts them.
		/// </summary>
		internal static int[] TargetX = new int[128];

		internal static int[] TargetY = new int[128];

		internal static int TargetMax = 0;

		internal static int[] HatoX = new int[8];

		internal static int[] HatoY = new int[8];

		internal static int[] HatoPowerY = new int[8];

		internal static int[] HatoTime = new int[8];

		internal static int AudiPointNow = 0;

		internal static int AudiPointZenkaiTime = 0;

		internal static int AudiPointMax = 0;

		/// <summary>
		/// Its 5×2 shape matches NinkiHenka and the last two dimensions of ZyuminNinki and the
		/// SendenZinko arrays.
		/// </summary>
		internal static int[][] KaraokeNinkiNum = JTool.MakeArray<int[][]>(5, 2);

		internal static int KaraokeNinkiVal = 6;

		internal static int KaraokeNinkiFlag1 = 0;

		internal static int KaraokeNinkiFlag2 = 0;

		/// <summary>
		/// The Record group is 32 parallel entries. RecordZyusyoZyumin and RecordZyusyoDay add five
		/// slots per record, and RecordZyusyoMax holds a per-record value alongside them.
		/// </summary>
		internal static string[] RecordName = new string[32];

		internal static string[] RecordMemo = new string[32];

		internal static int[] RecordPoint = new int[32];

		internal static int[] RecordPointIndex = new int[32];

		internal static int[] RecordEnabled = new int[32];

		internal static int[] RecordGraph = new int[32];

		internal static int[] RecordHiyou = new int[32];

		internal static int[] RecordNinki = new int[32];

		internal static int[] RecordMuzukasi = new int[32];

		internal static int[] RecordToroGraph = new int[32];

		internal static int[] RecordSenmuG = new int[32];

		internal static int[] RecordStar = new int[32];

		internal static int[] RecordSyokin = new int[32];

		internal static int[] RecordToroUriage = new int[32];

		internal static int[] RecordToroLiveMax = new int[32];

		internal static int[] RecordZyusyoConcept = new int[32];

		internal static int[] RecordGokakuPara = new int[32];

		internal static int[] RecordGokakuMin = new int[32];

		internal static int[] RecordZyusyoMax = new int[32];

		internal static int[][] RecordZyusyoZyumin = JTool.MakeArray<int[][]>(32, 5);

		internal static int[][] RecordZyusyoDay = JTool.MakeArray<int[][]>(32, 5);

		internal static int RecordIndex = 0;

		internal static int RecordToroHituyo = 0;

		/// <summary>
		/// The Senden group has 16 entries. SendenZinkoMax and SendenZinkoPlus are 16×5×2, so the
		/// first index lines up with SendenName.
		/// </summary>
		internal static string[] SendenName = new string[16];

		internal static int SendenMax = 0;

		internal static int[] SendenPoint = new int[16];

		internal static int[] SendenEnabled = new int[16];

		internal static int[] SendenStar = new int[16];

		internal static int[] SendenHiyou = new int[16];

		internal static int[] SendenBonusUpPer = new int[16];

		internal static int[] SendenKikakuTimeiUp = new int[16];

		internal static int[] SendenKikakuTimeiMax = new int[16];

		internal static int[][][] SendenZinkoMax = JTool.MakeArray<int[][][]>(16, 5, 2);

		internal static int[][][] SendenZinkoPlus = JTool.MakeArray<int[][][]>(16, 5, 2);

		/// <summary>
		/// The Item group holds 16 parallel entries, and ItemMax sits with them.
		/// </summary>
		internal static string[] ItemName = new string[16];

		internal static int ItemMax = 0;

		internal static string[] ItemMemo = new string[16];

		internal static int[] ItemPoint = new int[16];

		internal static int[] ItemPointIndex = new int[16];

		internal static int[] ItemHave = new int[16];

		internal static int[] ItemDevMode = new int[16];

		internal static int[] ItemHeruka = new int[16];

		internal static int[] ItemHiyou = new int[16];

		internal static int[] ItemData = new int[16];

		/// <summary>
		/// The Syogo group has 20 outer entries. SyogoName is 20×6, SyogoTitleKouho 20×6×3,
		/// SyogoConcepPoint 20×6×8 (its last size equals ConceptName's 8 entries) and SyogoPower
		/// 20×6×6 (its last size equals ParaName's 6 entries).
		/// </summary>
		internal static string[] SyogoHint = new string[20];

		internal static string[][] SyogoName = JTool.MakeArray<string[][]>(20, 6);

		internal static int SyogoMax = 0;

		internal static string[][][] SyogoTitleKouho = JTool.MakeArray<string[][][]>(20, 6, 3);

		internal static int[][][] SyogoConcepPoint = JTool.MakeArray<int[][][]>(20, 6, 8);

		internal static int[][][] SyogoPower = JTool.MakeArray<int[][][]>(20, 6, 6);

		internal static int[][] SyogoThemaCateKouka = JTool.MakeArray<int[][]>(20, 8);

		internal static int[] SyogoList = new int[20];

		internal static int[] SyogoEnabled = new int[20];

		internal static int[] KirokuSyogoEnabled = new int[20];

		internal static int[] SyogoNinki = new int[20];

		internal static int[] SyogoPoint = new int[20];

		internal static int[] SyogoPointIndex = new int[20];

		internal static int SyogoSubIndex = 0;

		internal static int[][] SyogoNewSyogoP = JTool.MakeArray<int[][]>(20, 16);

		/// <summary>
		/// An sbyte per Syogo (20) per Thema (96), so each stored value must fit in -128..127.
		/// </summary>
		internal static sbyte[][] KumiSyogoThemaKako = JTool.MakeArray<sbyte[][]>(20, 96);

		internal static int LessonKousinDay = 32;

		/// <summary>
		/// The three entries increase: 4, 6, 9.
		/// </summary>
		internal static int[] LessonMaxList = new int[3] { 4, 6, 9 };

		/// <summary>
		/// The Lesson group has 32 parallel entries. LessonParaUp and LessonParaMax add six columns
		/// per lesson, the same count as ParaName.
		/// </summary>
		internal static string[] LessonName = new string[32];

		internal static int LessonMax = 0;

		internal static string[] LessonMemo = new string[32];

		internal static int[] LessonPoint = new int[32];

		internal static int[] LessonPointIndex = new int[32];

		internal static int[] LessonEnabled = new int[32];

		internal static int[] LessonKeiyaku = new int[32];

		internal static int[] LessonStar = new int[32];

		internal static int[] LessonHiyou = new int[32];

		internal static int[] LessonKiryoku = new int[32];

		internal static int[] LessonGraph = new int[32];

		internal static int[] LessonTimeMax = new int[32];

		internal static int[] LessonAction = new int[32];

		internal static int[][] LessonParaUp = JTool.MakeArray<int[][]>(32, 6);

		internal static int[][] LessonParaMax = JTool.MakeArray<int[][]>(32, 6);

		internal static int LiveTimeMax = 200;

		internal static int LiveHeartTiming = 10;

		internal static int liveHeartProg = 3;

		internal static int liveHeartProg2 = 10;

		internal static int LiveButtonX = 120;

		internal static int LiveButtonY = 240;

		internal static int LiveButtonHeight = 70;

		/// <summary>
		/// Being const rather than static readonly, its value is copied into each use at compile
		/// time.
		/// </summary>
		internal const int LIVE_MANZOKU_2 = 36;

		internal static int LiveIndex = 0;

		internal static int LiveManzoku = 0;

		internal static int LiveNinkiLong = 0;

		internal static int LiveNinkiPoint = 0;

		internal static int LiveOpenTime = 0;

		internal static int LiveCloseTime = 0;

		internal static int LiveTicketSales = 0;

		internal static int LiveInHumanMax = 0;

		internal static int LiveDokyoMax = 0;

		/// <summary>
		/// The Live group has 32 parallel entries, and LiveMax sits with it.
		/// </summary>
		internal static string[] LiveName = new string[32];

		internal static int LiveMax = 0;

		internal static string[] LiveHumanTypeMemo = new string[32];

		internal static int[] LivePoint = new int[32];

		internal static int[] LivePointIndex = new int[32];

		internal static int[] LiveEnabled = new int[32];

		internal static int[] LiveBillGraph = new int[32];

		internal static int[] LiveInsideGraph = new int[32];

		internal static int[] LiveKurai = new int[32];

		internal static int[] LiveStar = new int[32];

		internal static int[] LiveDokyo = new int[32];

		internal static int[] LiveDance = new int[32];

		internal static int[] LiveHiyou = new int[32];

		internal static int[] LiveSyuyoMax = new int[32];

		internal static int[] LiveKankyakuMax = new int[32];

		internal static int[] LiveTicket = new int[32];

		internal static int[] LiveGoodsOK = new int[32];

		internal static int[] LiveTaibo = new int[32];

		/// <summary>
		/// The dimension order is reversed compared with the other Live tables: 8 outer rows, each
		/// with 32 entries that line up with the Live index. ThemaHumanPop follows the same 8-first
		/// layout for Thema.
		/// </summary>
		internal static int[][] LiveHumanType = JTool.MakeArray<int[][]>(8, 32);

		/// <summary>
		/// LiveBonus, LiveBonusVal1, LiveBonusVal2, LiveBonusStr, LiveBonusType, LiveBonusClearYear
		/// and LiveBonusClearHuman are all 32×5, indexed by live first. The two Reward tables below
		/// have only two slots per live.
		/// </summary>
		internal static string[][] LiveBonus = JTool.MakeArray<string[][]>(32, 5);

		internal static int BonusMax = 0;

		internal static int[][] LiveBonusVal1 = JTool.MakeArray<int[][]>(32, 5);

		internal static int[][] LiveBonusVal2 = JTool.MakeArray<int[][]>(32, 5);

		internal static string[][] LiveBonusStr = JTool.MakeArray<string[][]>(32, 5);

		internal static int[][] LiveBonusType = JTool.MakeArray<int[][]>(32, 5);

		internal static int[][] LiveBonusClearYear = JTool.MakeArray<int[][]>(32, 5);

		internal static int[][] LiveBonusClearHuman = JTool.MakeArray<int[][]>(32, 5);

		internal static int[][] LiveBonusRewardCategory = JTool.MakeArray<int[][]>(32, 2);

		internal static int[][] LiveBonusRewardType = JTool.MakeArray<int[][]>(32, 2);

		internal static int[] BeforeClearYear = new int[5];

		/// <summary>
		/// The LiveHuman arrays share eight slots, and LiveHumanMax sits with them. LiveHumanX_ is
		/// a second eight-entry X array kept apart from LiveHumanX.
		/// </summary>
		internal static int[] LiveHumanX = new int[8];

		internal static int[] LiveHumanX_ = new int[8];

		internal static int[] LiveHumanY = new int[8];

		internal static int[] LiveHumanZyumin = new int[8];

		internal static int[] LiveHumanAnime = new int[8];

		internal static int[] LiveHumanSmile = new int[8];

		internal static int[] LiveHumanJump = new int[8];

		internal static int[] LiveHumanActionMode = new int[8];

		internal static int[] LiveHumanActionTime = new int[8];

		internal static int[] LiveHumanFukiIndex = new int[8];

		internal static int[] LiveHumanFukiTime = new int[8];

		internal static int[] LiveHumanZisya = new int[8];

		internal static int[] LiveHumanMode = new int[8];

		internal static int[] LiveHumanTime = new int[8];

		internal static int LiveHumanMax = 0;

		internal static int[] DexZyusyoGame = new int[5];

		/// <summary>
		/// ZyusyoKouhoName and ZyusyoKouhoGraph pair up over 32 entries, counted by ZyusyoKouhoMax.
		/// </summary>
		internal static string[] ZyusyoKouhoName = new string[32];

		internal static int ZyusyoKouhoMax = 0;

		internal static int[] ZyusyoKouhoGraph = new int[32];

		/// <summary>
		/// Eight fixed display names, valid at indexes 0 through 7.
		/// </summary>
		internal static string[] DexRecordName = new string[8] { "チンパン音楽所", "流川音楽事務所", "西山音楽プロ", "おもかわプロ", "さすまたプロ", "モモコ事務所", "ミヨミヨ事務所", "花宇多事務所" };

		internal static int HardHappyouMode = 0;

		internal static string HardHappyouMemo = string.Empty;

		internal static int DexPanelMode = 0;

		internal static int DexPanelTime = 0;

		internal static int DexSpotDegree = 0;

		internal static int DexSpotMode = 0;

		internal static int DexSpotTime = 0;

		internal static int DexToroTime = 0;

		internal static int DexIndex = 0;

		internal static string SceneStringMemo = string.Empty;

		internal static int SceneCount = 0;

		internal static int SceneGraph = 0;

		internal static int SceneHome = 0;

		internal static int SceneMode = 0;

		internal static int SceneStringMode = 0;

		internal static int SceneStringTime = 0;

		internal static int SceneTime = 0;

		internal static int SceneTimeMax = 0;

		internal static int SceneTimeNow = 0;

		/// <summary>
		/// The HumanScene arrays hold 32 parallel entries, with HumanSceneMax as their count.
		/// </summary>
		internal static int[] HumanSceneX = new int[32];

		internal static int[] HumanSceneY = new int[32];

		internal static int[] HumanScenePX = new int[32];

		internal static int[] HumanScenePY = new int[32];

		internal static int[] HumanSceneGraph = new int[32];

		internal static int[] HumanSceneMode = new int[32];

		internal static int[] HumanSceneTime = new int[32];

		internal static int[] HumanSceneFukiIndex = new int[32];

		internal static int[] HumanSceneFukiY = new int[32];

		internal static int[] HumanSceneFukiTime = new int[32];

		internal static int[] HumanSceneFukiMode = new int[32];

		internal static int[] HumanSceneFukiPlus = new int[32];

		internal static int[] HumanSceneDegree = new int[32];

		internal static int[] HumanSceneDirecAnime = new int[32];

		internal static int[] HumanSceneAnime = new int[32];

		internal static int[] HumanSceneWalk = new int[32];

		internal static int[] HumanSceneHuman = new int[32];

		internal static int[] HumanSceneSpot = new int[32];

		internal static int[] HumanSceneSpeed = new int[32];

		internal static int HumanSceneMax = 0;

		/// <summary>
		/// Four labels here and three in serviceUpStr; serviceType and serviceVal further down are
		/// plain ints with no bound enforced against these lengths.
		/// </summary>
		internal static string[] serviceTypeStr = new string[4] { "物販", "満足度", "入場者", "体力温存" };

		internal static string[] serviceUpStr = new string[3] { "ちょっぴり", "そこそこ", "大幅" };

		/// <summary>
		/// The HumanDex arrays hold 100 parallel entries, with HumanDexMax as their count.
		/// </summary>
		internal static int[] HumanDexX = new int[100];

		internal static int[] HumanDexY = new int[100];

		internal static int[] HumanDexPX = new int[100];

		internal static int[] HumanDexPY = new int[100];

		internal static int[] HumanDexGraph = new int[100];

		internal static int[] HumanDexType = new int[100];

		internal static int[] HumanDexMode = new int[100];

		internal static int[] HumanDexTime = new int[100];

		internal static int[] HumanDexFukiIndex = new int[100];

		internal static int[] HumanDexFukiTime = new int[100];

		internal static int[] HumanDexHeartY = new int[100];

		internal static int[] HumanDexHeartX = new int[100];

		internal static int[] HumanDexHeartTime = new int[100];

		internal static int[] HumanDexHeartTime2 = new int[100];

		internal static int[] HumanDexHeartAlpha = new int[100];

		/// <summary>
		/// A single shared value placed among the per-entry HumanDex arrays; it is not indexed.
		/// </summary>
		internal static int HumanDexHeartTiming = 100;

		internal static int[] HumanDexEffectFrame = new int[100];

		internal static int[] HumanDexEffectEnable = new int[100];

		internal static int[] HumanDexDegree = new int[100];

		internal static int[] HumanDexAnime = new int[100];

		internal static int[] HumanDexWalk = new int[100];

		internal static int[] HumanDexSpot = new int[100];

		internal static int[] HumanDexZyumin = new int[100];

		internal static int[] HumanDexSmile = new int[100];

		internal static int[] HumanDexAlpha = new int[100];

		internal static int HumanDexMax = 0;

		/// <summary>
		/// The HumanDexStall arrays are a separate group of 50 entries with their own count,
		/// HumanDexStallMax.
		/// </summary>
		internal static int[] HumanDexStallX = new int[50];

		internal static int[] HumanDexStallY = new int[50];

		internal static int[] HumanDexStallPX = new int[50];

		internal static int[] HumanDexStallPY = new int[50];

		internal static int[] HumanDexStallGraph = new int[50];

		internal static int[] HumanDexStallType = new int[50];

		internal static int[] HumanDexStallMode = new int[50];

		internal static int[] HumanDexStallTime = new int[50];

		internal static int[] HumanDexStallDegree = new int[50];

		internal static int[] HumanDexStallAnime = new int[50];

		internal static int[] HumanDexStallWalk = new int[50];

		internal static int[] HumanDexStallSpot = new int[50];

		internal static int[] HumanDexStallAlpha = new int[50];

		internal static int HumanDexStallMax = 0;

		/// <summary>
		/// The HumanGoodsStall arrays are another 50-entry group, with two extra columns (Select
		/// and Var) compared with HumanDexStall.
		/// </summary>
		internal static int[] HumanGoodsStallX = new int[50];

		internal static int[] HumanGoodsStallY = new int[50];

		internal static int[] HumanGoodsStallPX = new int[50];

		internal static int[] HumanGoodsStallPY = new int[50];

		internal static int[] HumanGoodsStallGraph = new int[50];

		internal static int[] HumanGoodsStallType = new int[50];

		internal static int[] HumanGoodsStallMode = new int[50];

		internal static int[] HumanGoodsStallTime = new int[50];

		internal static int[] HumanGoodsStallDegree = new int[50];

		internal static int[] HumanGoodsStallAnime = new int[50];

		internal static int[] HumanGoodsStallWalk = new int[50];

		internal static int[] HumanGoodsStallSpot = new int[50];

		internal static int[] HumanGoodsStallAlpha = new int[50];

		internal static int[] HumanGoodsStallSelect = new int[50];

		internal static int[] HumanGoodsStallVar = new int[50];

		internal static int HumanGoodsStallMax = 0;

		internal static int HumanGoodsBuyTime = 20;

		internal static int HumanGoodsBuyCount = 0;

		internal static int HumanGoodsFlag = 0;

		internal static int HumanGoodsStallSorting3 = 0;

		/// <summary>
		/// Of the three switches, the first two start at 1 and the third at 0.
		/// </summary>
		internal static int signStallSwitch = 1;

		internal static int goodsStallSwitch1 = 1;

		internal static int goodsStallSwitch2 = 0;

		internal static int[] ParaUp = new int[7];

		/// <summary>
		/// The Eigyo group has 96 parallel entries. EigyoFanPlus and EigyoFanMax add ten columns
		/// per entry, and EigyoHakkenCate is sbyte, so its values must fit in -128..127.
		/// </summary>
		internal static string[] EigyoName = new string[96];

		internal static string[] EigyoClient = new string[96];

		internal static string[] EigyoMemo = new string[96];

		internal static int[] EigyoPoint = new int[96];

		internal static int[] EigyoPointIndex = new int[96];

		internal static int[] EigyoEnabled = new int[96];

		internal static int[] EigyoHousyu = new int[96];

		internal static int[] EigyoKiryoku = new int[96];

		internal static int[] EigyoInsideGraph = new int[96];

		internal static int[] EigyoIraiGraph = new int[96];

		internal static int[] EigyoTimeMax = new int[96];

		internal static sbyte[] EigyoHakkenCate = new sbyte[96];

		internal static int[][] EigyoFanPlus = JTool.MakeArray<int[][]>(96, 10);

		internal static int[][] EigyoFanMax = JTool.MakeArray<int[][]>(96, 10);

		internal static int[] EigyoZKakuritu = new int[96];

		internal static int[] EigyoZBairitu = new int[96];

		internal static int[] EigyoZWait = new int[96];

		internal static int[] EigyoZChart = new int[96];

		internal static int[] EigyoZFanIndex = new int[96];

		internal static int[] EigyoZFanHuman = new int[96];

		internal static int[] EigyoZCDMax = new int[96];

		internal static int[] EigyoZSyozoku = new int[96];

		internal static int[] EigyoZSyogoIndex = new int[96];

		internal static int[] EigyoZSyogoLevel = new int[96];

		internal static int[] EigyoZSyogoMax = new int[96];

		/// <summary>
		/// The Bosyu group has 32 parallel entries, counted by BosyuMax.
		/// </summary>
		internal static string[] BosyuName = new string[32];

		internal static int BosyuMax = 0;

		internal static string[] BosyuMemo = new string[32];

		internal static int[] BosyuPoint = new int[32];

		internal static int[] BosyuPointIndex = new int[32];

		internal static int[] BosyuEnabled = new int[32];

		internal static int[] BosyuStar = new int[32];

		internal static int[] BosyuHiyou = new int[32];

		internal static int[] BosyuSyurui = new int[32];

		internal static int[] BosyuHakkenMax = new int[32];

		internal static int[] BosyuHakkenRank = new int[32];

		internal static int[] BosyuHumanVal = new int[32];

		/// <summary>
		/// readonly fixes only the array reference; its elements can still be overwritten. The
		/// values increase strictly: 0, 3, 10, 16, 32.
		/// </summary>
		internal static readonly int[] ThemaNextLevel = new int[5] { 0, 3, 10, 16, 32 };

		/// <summary>
		/// The Thema group has 96 entries. ThemaCate, ThemaNinki, ThemaSyogoIndex, ThemaSyogoLv and
		/// ThemaNeedConceptIndex are sbyte, so each value must fit in -128..127.
		/// </summary>
		internal static int[] KirokuThemaLevel = new int[96];

		internal static string[] ThemaName = new string[96];

		internal static int ThemaMax = 0;

		internal static int[] ThemaPoint = new int[96];

		internal static int[] ThemaPointIndex = new int[96];

		internal static int[] ThemaEnabled = new int[96];

		internal static sbyte[] ThemaCate = new sbyte[96];

		internal static sbyte[] ThemaNinki = new sbyte[96];

		internal static sbyte[] ThemaSyogoIndex = new sbyte[96];

		internal static sbyte[] ThemaSyogoLv = new sbyte[96];

		internal static sbyte[][] ThemaNeedConceptIndex = JTool.MakeArray<sbyte[][]>(96, 3);

		internal static int[] ThemaStar = new int[96];

		internal static int[] ThemaHiyou = new int[96];

		internal static int[] ThemaLevel = new int[96];

		internal static int[] ThemaHave = new int[96];

		internal static string[][] ThemaTitleKouho = JTool.MakeArray<string[][]>(96, 3);

		internal static int[][] ThemaHumanPop = JTool.MakeArray<int[][]>(8, 96);

		/// <summary>
		/// Three quantities (10, 50, 100), indexed in parallel with GoodsMatomeKingaku and
		/// GoodsMatomeHanbai, which have three entries each.
		/// </summary>
		internal static int[] GoodsMatomete = new int[3] { 10, 50, 100 };

		internal static int[] GoodsMatomeKingaku = new int[3];

		internal static int[] GoodsMatomeHanbai = new int[3];

		/// <summary>
		/// The Goods group has 32 outer entries. GoodsCombi and GoodsCombiHidden add 16 per item,
		/// GoodsNinki and GoodsNinkiGrowth 4×2, GoodsHanbai and GoodsUriage 3, and GoodsMonthHanbai
		/// 12.
		/// </summary>
		internal static string[] GoodsName = new string[32];

		internal static int GoodsMax = 0;

		internal static string[] GoodsMemo = new string[32];

		internal static int[] GoodsPoint = new int[32];

		internal static int[] GoodsPointIndex = new int[32];

		internal static int[] GoodsEnabled = new int[32];

		internal static int[] GoodsLevel = new int[32];

		internal static int[] GoodsZaiko = new int[32];

		internal static int[] GoodsUrikireFlag = new int[32];

		internal static int[][] GoodsCombi = JTool.MakeArray<int[][]>(32, 16);

		internal static int[][][] GoodsNinki = JTool.MakeArray<int[][][]>(32, 4, 2);

		internal static int[][][] GoodsNinkiGrowth = JTool.MakeArray<int[][][]>(32, 4, 2);

		internal static int[] GoodsGraph = new int[32];

		internal static int[][] GoodsHanbai = JTool.MakeArray<int[][]>(32, 3);

		internal static int[][] GoodsUriage = JTool.MakeArray<int[][]>(32, 3);

		internal static int[][] GoodsMonthHanbai = JTool.MakeArray<int[][]>(32, 12);

		internal static int[] GoodsMonthHanbai_ = new int[32];

		internal static int[] GoodsStar = new int[32];

		internal static int[] GoodsRieki = new int[32];

		internal static int[] GoodsProb = new int[32];

		internal static int[] GoodsKouka = new int[32];

		internal static int[] GoodsHiyou = new int[32];

		internal static int[] GoodsRiekiDefa = new int[32];

		internal static int[] GoodsExp = new int[32];

		/// <summary>
		/// Its four entries are separate from the 32-entry GoodsExp; the two are not indexed the
		/// same way.
		/// </summary>
		internal static int[] GoodsExp_ = new int[4];

		internal static int[] nextExpTable_ = new int[11];

		internal static int[] GoodsLive = new int[32];

		internal static int[][] GoodsCombiHidden = JTool.MakeArray<int[][]>(32, 16);

		/// <summary>
		/// Starts at -1, distinct from any valid index, while KaiwaMax and the other Kaiwa counters
		/// start at 0.
		/// </summary>
		internal static int KaiwaNextNews = -1;

		internal static int KaiwaMax = 0;

		internal static string KaiwaName = string.Empty;

		internal static int KaiwaFaceG = 0;

		internal static int KaiwaMoforiForm = 0;

		internal static int KaiwaNextAction = 0;

		internal static int KaiwaPage = 0;

		internal static string[] KaiwaLine = new string[64];

		internal static int[] DTime2 = new int[8];

		internal static int[] DTime3 = new int[8];

		/// <summary>
		/// Both entries start at -1 and pair by index with the two SoundVolume entries.
		/// </summary>
		internal static int[] SoundZenkai = new int[2] { -1, -1 };

		internal static int[] SoundVolume = new int[2];

		internal static int SoundBGM = 0;

		/// <summary>
		/// NewsTalk and NewsTitle share 120 entries, with NewsMax as their count. HelpTalk is a
		/// separate 50-entry short array, so its values must fit in -32768..32767.
		/// </summary>
		internal static short[] HelpTalk = new short[50];

		internal static short[] NewsTalk = new short[120];

		internal static string[] NewsTitle = new string[120];

		internal static int NewsMax = 0;

		/// <summary>
		/// Its 300 entries are independent of the 32-entry EventMode, EventTemp and EventTemp2
		/// group below.
		/// </summary>
		internal static int[] EventCall = new int[300];

		internal static short[] EventMode = new short[32];

		internal static int[] EventTemp = new int[32];

		internal static int[] EventTemp2 = new int[32];

		/// <summary>
		/// Starts at -1 rather than 0.
		/// </summary>
		internal static int EventYesNo = -1;

		internal static string EventCaption = string.Empty;

		internal static int[] EventJumpPower = new int[5];

		internal static int[] EventJumpY = new int[5];

		internal static int EventGraphic = 0;

		internal static int[] EventGraphAnime = new int[4];

		internal static int EventTime = 0;

		internal static int EventTextTime = 0;

		internal static int EventStringCenter = 0;

		/// <summary>
		/// Public, so code outside this assembly can change it; it starts at 1500.
		/// </summary>
		public static int Shikin = 1500;

		/// <summary>
		/// A 7×2×3 table built by JTool.MakeArray.
		/// </summary>
		internal static int[][][] SyusiList = JTool.MakeArray<int[][][]>(7, 2, 3);

		internal static int[] KeyDown = new int[10];

		/// <summary>
		/// These three values are static readonly and so cannot change after type initialization.
		/// ImageSizePos and ImageSize below pair by index over 256 entries.
		/// </summary>
		internal static readonly int ScratchpadSave = 700000;

		internal static readonly int GameDataSizeWidth = 67000;

		internal static readonly int ImageSizeWidth = 5000;

		internal static int[] ImageSizePos = new int[256];

		internal static int[] ImageSize = new int[256];

		internal static int DisplayX = 240;

		internal static int DisplayY = 240;

		/// <summary>
		/// All 32 entries start at -1 instead of the default 0. The listed values must number
		/// exactly 32 to match the declared size. HanbaiTime shares the 32-entry length, while the
		/// other Hanbai arrays use 16.
		/// </summary>
		internal static int[] HanbaiHuman = new int[32] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };

		internal static int[] HanbaiTime = new int[32];

		internal static int[] HanbaiBonus = new int[16];

		internal static int[] HanbaiLong = new int[16];

		internal static int[] HanbaiMaxLong = new int[16];

		internal static int[] HanbaiNinkiLong = new int[16];

		internal static int[] HanbaiNinkiMax = new int[16];

		internal static int[] HanbaiRieki = new int[16];

		internal static int[] HanbaiProject = new int[16];

		/// <summary>
		/// HanbaiWeekly, HanbaiChart and HanbaiEvent are 16×10, with the first index lining up with
		/// the 16-entry Hanbai arrays.
		/// </summary>
		internal static int[][] HanbaiWeekly = JTool.MakeArray<int[][]>(16, 10);

		internal static int[][] HanbaiChart = JTool.MakeArray<int[][]>(16, 10);

		internal static int[][] HanbaiEvent = JTool.MakeArray<int[][]>(16, 10);

		internal static int HanbaiIndex = 0;

		/// <summary>
		/// The OnpuMake and Onpu arrays use 32 entries, while the three OnpuLevel arrays use 128;
		/// those two index ranges differ.
		/// </summary>
		internal static int[] OnpuMakeX = new int[32];

		internal static int[] OnpuMakeY = new int[32];

		internal static int[] OnpuMakeJump = new int[32];

		internal static int[] OnpuMakeSyurui = new int[32];

		internal static int[] OnpuLevelDegree = new int[128];

		internal static int[] OnpuLevelSpeed = new int[128];

		internal static int[] OnpuLevelKyori = new int[128];

		internal static int[] OnpuX = new int[32];

		internal static int[] OnpuY = new int[32];

		internal static int[] OnpuEnabled = new int[32];

		internal static int[] OnpuJump = new int[32];

		internal static int[] OnpuPowerX = new int[32];

		internal static int[] OnpuPowerY = new int[32];

		internal static int[] OnpuSyurui = new int[32];

		internal static int[] OnpuZyumyo = new int[32];

		internal static int[] OnpuUp = new int[32];

		/// <summary>
		/// The Sign arrays below take their length from SignMem when they initialize, so SignMem
		/// must stay declared above them. If it were moved after them, it would still be 0 at that
		/// moment and every Sign array would be empty. Assigning SignMem later does not resize the
		/// arrays.
		/// </summary>
		internal static int SignMem = 2;

		internal static int SignFukiTime = 5;

		internal static int[] SignX = new int[SignMem];

		internal static int[] SignY = new int[SignMem];

		internal static int[] SignSX = new int[SignMem];

		internal static int[] SignSY = new int[SignMem];

		internal static int[] SignPX = new int[SignMem];

		internal static int[] SignPY = new int[SignMem];

		internal static int[] SignGX = new int[SignMem];

		internal static int[] SignGY = new int[SignMem];

		internal static int[] SignTime = new int[SignMem];

		internal static int[] SignEnabled = new int[SignMem];

		internal static int BandUpParaMax = 0;

		internal static int[] BandUpParaNow = new int[4];

		internal static int[] UnitUpParaNow = new int[4];

		/// <summary>
		/// Five thresholds that never decrease: 0, 10, 20, 25, 30.
		/// </summary>
		internal static int[] LevelUp = new int[5] { 0, 10, 20, 25, 30 };

		/// <summary>
		/// Three labels, while BandZyumin below has eight entries, so the two are not indexed in
		/// parallel.
		/// </summary>
		internal static string[] BandName = new string[3] { "ギター", "ドラム", "ベース" };

		internal static int BandIndex = 0;

		internal static int[] BandZyumin = new int[8];

		/// <summary>
		/// Two rows of four, every entry starting at -1. UnitName has one name per row.
		/// </summary>
		internal static int[][] UnitZyumin = new int[2][]
		{
			new int[4] { -1, -1, -1, -1 },
			new int[4] { -1, -1, -1, -1 }
		};

		internal static string[] UnitName = new string[2];

		internal static int UnitFlag = 0;

		/// <summary>
		/// Fall, FallVar and FallCount pair by index over five entries.
		/// </summary>
		internal static int[] Fall = new int[5];

		internal static int[] FallVar = new int[5];

		internal static int[] FallCount = new int[5];

		internal static int FallRate = 10;

		internal static int FallFlag = 0;

		internal static sbyte[] ZyuminGraphList = new sbyte[48];

		/// <summary>
		/// The Zyumin group has 128 entries, counted by ZyuminMax. Its element types differ: sbyte
		/// fields must fit in -128..127, short fields in -32768..32767, and the long fields hold
		/// totals beyond int range.
		/// </summary>
		internal static int[] ZyuminPoint = new int[128];

		internal static int[] ZyuminPointIndex = new int[128];

		internal static sbyte[] ZyuminHuman = new sbyte[128];

		internal static string[] ZyuminName = new string[128];

		internal static int ZyuminMax = 0;

		internal static string[] ZyuminFrom = new string[128];

		internal static string[] ZyuminMemo = new string[128];

		internal static sbyte[] ZyuminWalkLong = new sbyte[128];

		public static sbyte[] ZyuminGraph = new sbyte[128];

		internal static sbyte[] ZyuminRank = new sbyte[128];

		internal static sbyte[] ZyuminEnabled = new sbyte[128];

		/// <summary>
		/// Has its own counter, ZyuminRetirementMax, separate from ZyuminMax.
		/// </summary>
		internal static int[] ZyuminRetirement = new int[128];

		internal static int ZyuminRetirementMax = 0;

		internal static int[][] ZyuminGoods = JTool.MakeArray<int[][]>(128, 4);

		internal static int[] ZyuminGoodsVal = new int[128];

		internal static sbyte[] ZyuminSyurui = new sbyte[128];

		internal static short[] ZyuminAge = new short[128];

		internal static sbyte[] ZyuminBirthMonth = new sbyte[128];

		internal static sbyte[] ZyuminSuperMax = new sbyte[128];

		internal static short[] ZyuminCDMax = new short[128];

		internal static long[] ZyuminCDAllHanbai = new long[128];

		internal static long[] ZyuminLiveAll = new long[128];

		internal static long[] ZyuminZisseki = new long[128];

		internal static int[] ZyuminLiveYearAll = new int[128];

		internal static short[] ZyuminSyozokuMonth = new short[128];

		internal static sbyte[] ZyuminTopRank = new sbyte[128];

		/// <summary>
		/// ZyuminService and ZyuminSetService are 2×6. The 6 matches the Service arrays, and the 2
		/// matches the two-entry ZyuminServiceVal and LiveSelectSong.
		/// </summary>
		internal static int[][] ZyuminService = JTool.MakeArray<int[][]>(2, 6);

		internal static int[][] ZyuminSetService = JTool.MakeArray<int[][]>(2, 6);

		/// <summary>
		/// The Service group has six parallel entries, with ServiceMax as their count.
		/// </summary>
		internal static string[] ServiceName = new string[6];

		internal static int ServiceMax = 0;

		internal static int[] ServiceHiyou = new int[6];

		internal static int[] ServiceHirou = new int[6];

		internal static int[] ServiceEnabled = new int[6];

		internal static int[] ServiceKouka = new int[6];

		internal static int[] ServiceKoukaVal = new int[6];

		internal static string[] ServiceMemo = new string[6];

		internal static int[][] ServiceYaruki = JTool.MakeArray<int[][]>(2, 6);

		internal static int[] LiveSelectSong = new int[2];

		internal static bool liveSelectCDFlag = false;

		internal static int[] ZyuminServiceVal = new int[2];

		internal static int serviceType = 0;

		internal static int serviceVal = 0;

		internal static int[] ZyuminKeiyaku = new int[128];

		/// <summary>
		/// ZyuminParaNow, ZyuminParaMax and ZyuminParaTuika have 16 columns per entry, more than
		/// ParaName's six labels.
		/// </summary>
		internal static int[][] ZyuminParaNow = JTool.MakeArray<int[][]>(128, 16);

		internal static int[] ZyuminSlot = new int[128];

		internal static int[][] ZyuminParaMax = JTool.MakeArray<int[][]>(128, 16);

		internal static int[][] ZyuminParaTuika = JTool.MakeArray<int[][]>(128, 16);

		internal static int[] ZyuminSyogoIndex = new int[128];

		/// <summary>
		/// ZyuminSyogoLevel's 20 columns match the 20 outer Syogo entries. ZyuminToroRecord also
		/// has 20 columns, which differs from the 32-entry Record group.
		/// </summary>
		internal static int[][] ZyuminSyogoLevel = JTool.MakeArray<int[][]>(128, 20);

		internal static int[][] ZyuminToroRecord = JTool.MakeArray<int[][]>(128, 20);

		/// <summary>
		/// The three ZyuminConcept tables have eight columns, one per ConceptName entry.
		/// </summary>
		internal static int[][] ZyuminConceptMoto = JTool.MakeArray<int[][]>(128, 8);

		internal static int[][] ZyuminConceptSet = JTool.MakeArray<int[][]>(128, 8);

		internal static int[][] ZyuminConceptAllNow = JTool.MakeArray<int[][]>(128, 8);

		internal static int[] ZyuminConceptUp = new int[128];

		internal static sbyte[] ZyuminSeibetu = new sbyte[128];

		internal static short[][][] ZyuminNinki = JTool.MakeArray<short[][][]>(128, 5, 2);

		/// <summary>
		/// Seventy-nine phrases; the count in new string[79] must match the list exactly. Index 6
		/// and index 35 hold the same text, so lookups tell them apart only by index. Index 62
		/// contains three full-width U+3000 spaces, and replacing them with ASCII spaces would
		/// change its width.
		/// </summary>
		internal static string[] fukidasiText = new string[79]
		{
			"気力", "疲れた", "やったー", "できた!!", "オーラ!!", "わーい", "ドキドキ", "自信作", "新曲発売", "ぎゃーっ!!",
			"がんばるぞ", "極め済", "オーラ発動", "販売終了", "ひらめいた!!", "きゃー!!", "わー!!", "おぉー!!", "すげーっ!!",
			"感動した", "ステキ!!", "抱いてー!!", "バイバイ", "またきてね", "ありがとー", "さらばだ!!", "本物だっ!!", "あれっ…",
			"ヘタかも…", "萌え～", "ヒマだなぁ", "つかれた", "えっほっほ", "うーむ…", "どっこいしょ", "ドキドキ", "よろしく",
			"ダンスの練習", "楽しみだなぁ", "構想中…", "ラーラー♪", "ルンルン♪", "テンションアップ!!", "完全燃焼",
			"機材の確認", "夏ですね", "寒いなぁ", "あ、サンタさんだ", "桜が綺麗だ", "雪が降ってるな", "あけおめ", "今日も雨か…",
			"ひらめくかも", "風邪かも…", "良い衣装だ", "わくわく", "いつもありがとう", "そろそろ完成です", "うまい茶だ", "芋の季節だ",
			"参ったなぁ", "やりました!!", "今週\u3000\u3000\u3000位", "今週圏外", "ステキな事務所ですね", "惜しかった", "無念",
			"気力満タン", "ミリオン!!ミリオン!!", "アンコール!!", "サインだよ", "参加中", "在庫切れ…", "セミが鳴いてる",
			"少し日焼けした", "音楽の秋", "紅葉がｷﾚｲ", "ツクシが生えてる", "5月病かも…"
		};

		/// <summary>
		/// ConceptPoint and ConceptTuikaPoint have eight entries each, one per ConceptName label.
		/// </summary>
		internal static int ConceptPointMax = 12;

		internal static int[] ConceptPoint = new int[8];

		internal static int[] ConceptTuikaPoint = new int[8];

		internal static sbyte ConceptAnime = 0;

		internal static string NewCDNameTemp = string.Empty;

		/// <summary>
		/// readonly fixes only the reference, so elements can still be replaced. One entry uses
		/// half-width katakana. The four entries match the width of HumanNewCDPara, the last
		/// dimension of HumanCDPara, KaishaNewCDMaxPara and NewCDParaJump.
		/// </summary>
		internal static readonly string[] NewCDName = new string[4] { "詩", "曲", "ｾﾝｽ", "歌声" };

		internal static readonly string[] CDMakeName = new string[3] { "作詞", "作曲", "ﾚｺｰﾃﾞｨﾝｸﾞ" };

		internal static readonly string[] ConceptName = new string[8] { "素朴さ", "可愛さ", "クール", "ロック", "奇抜さ", "格好よさ", "セクシー", "盛り上り" };

		/// <summary>
		/// Not readonly, and its six labels match the six columns of LessonParaUp, LessonParaMax
		/// and SyogoPower.
		/// </summary>
		internal static string[] ParaName = new string[6] { "歌声", "音程", "ﾀﾞﾝｽ", "ｶﾘｽﾏ", "作詞", "作曲" };

		internal static int PointerX = -32;

		internal static int PointerY = 278;

		internal static int PointerObjec = -1;

		internal static int PointerBill = -1;

		/// <summary>
		/// The Artist arrays below are sized with the literal 2, not with ArtistMax, so changing
		/// ArtistMax does not resize them.
		/// </summary>
		internal static int ArtistMax = 2;

		internal static int[] ArtistBosyuIndex = new int[2];

		internal static int[] ArtistHuman = new int[2];

		internal static int[] ArtistBosyuNow = new int[2];

		internal static int[] ArtistBosyuMax = new int[2];

		internal static int[] ArtistBosyuMobMax = new int[2];

		/// <summary>
		/// The four ArtistBosyuMob tables are 2×15, with the first index matching the two Artist
		/// slots.
		/// </summary>
		internal static int[][] ArtistBosyuMobAnime = JTool.MakeArray<int[][]>(2, 15);

		internal static int[][] ArtistBosyuMobTime = JTool.MakeArray<int[][]>(2, 15);

		internal static int[][] ArtistBosyuMobGraph = JTool.MakeArray<int[][]>(2, 15);

		internal static int[][] ArtistBosyuMobDirec = JTool.MakeArray<int[][]>(2, 15);

		internal static int[] NewCDParaJump = new int[4];

		internal static int NewCDStopDay = 6;

		internal static int TiredAll = 70;

		internal static int TiredNewCD = 50;

		internal static int TiredLive = 120;

		internal static readonly int HumanRange = 65;

		internal static readonly int HumanWidthDistan = 40;

		internal static readonly int HumanWidthNearDistan = 500;

		/// <summary>
		/// The Human group has 16 entries, counted by HumanMax. HumanLiveMax's 32 columns line up
		/// with Live, and HumanEigyoMax, HumanEigyoNew and HumanEigyoWait's 96 columns line up with
		/// Eigyo.
		/// </summary>
		internal static int[] HumanEnabled = new int[16];

		internal static int HumanMax = 0;

		internal static int[] HumanDegree = new int[16];

		internal static short[] HumanKakoNinki = new short[16];

		internal static int[][] HumanLiveMax = JTool.MakeArray<int[][]>(16, 32);

		internal static sbyte[] HumanRecord = new sbyte[16];

		public static sbyte[] HumanFire = new sbyte[16];

		internal static short[] HumanNewCDTime = new short[16];

		internal static short[] HumanNewCDNow = new short[16];

		internal static short[] HumanNewCDMax = new short[16];

		internal static short[] HumanNewCDKitai = new short[16];

		internal static short[] HumanNewCDThemaIndex = new short[16];

		internal static short[] HumanNewCDThemaLevel = new short[16];

		/// <summary>
		/// Per-entry widths are 3 for HumanNewCDZyumin and HumanNewCDZenkaiThema, 4 for
		/// HumanNewCDPara, and 8 for HumanNewCDConcept.
		/// </summary>
		internal static short[][] HumanNewCDZyumin = JTool.MakeArray<short[][]>(16, 3);

		internal static short[][] HumanNewCDPara = JTool.MakeArray<short[][]>(16, 4);

		internal static short[][] HumanNewCDConcept = JTool.MakeArray<short[][]>(16, 8);

		internal static short[][] HumanNewCDZenkaiThema = JTool.MakeArray<short[][]>(16, 3);

		internal static sbyte[][] HumanEigyoMax = JTool.MakeArray<sbyte[][]>(16, 96);

		internal static short[][] HumanEigyoNew = JTool.MakeArray<short[][]>(16, 96);

		internal static short[][] HumanEigyoWait = JTool.MakeArray<short[][]>(16, 96);

		internal static int[] HumanHanbai = new int[16];

		internal static int[] HumanZenkaiLive = new int[16];

		internal static int[] HumanYearUriage = new int[16];

		internal static int[] HumanDataYoyaku = new int[16];

		/// <summary>
		/// Each of the 16 entries has 32 CD slots across the HumanCD tables; HumanCDPara adds four
		/// values per slot, and HumanCDMax holds a per-entry value beside them.
		/// </summary>
		internal static string[][] HumanCDName = JTool.MakeArray<string[][]>(16, 32);

		internal static int[][] HumanCDUriage = JTool.MakeArray<int[][]>(16, 32);

		internal static int[][] HumanCDRieki = JTool.MakeArray<int[][]>(16, 32);

		internal static int[][] HumanCDThemaIndex = JTool.MakeArray<int[][]>(16, 32);

		internal static int[][] HumanCDThemaLevel = JTool.MakeArray<int[][]>(16, 32);

		internal static int[][] HumanCDDay = JTool.MakeArray<int[][]>(16, 32);

		internal static int[][] HumanCDTopChart = JTool.MakeArray<int[][]>(16, 32);

		internal static int[][][] HumanCDPara = JTool.MakeArray<int[][][]>(16, 32, 4);

		internal static int[] HumanCDMax = new int[16];

		internal static int[] HumanTime = new int[16];

		internal static int[] HumanStop = new int[16];

		internal static int[] HumanWalkLong = new int[16];

		public static sbyte[] HumanAnime = new sbyte[16];

		internal static sbyte[] HumanTempAnime = new sbyte[16];

		internal static int[] HumanMeetMode = new int[16];

		internal static int[] HumanNowPoint = new int[16];

		internal static int[] HumanGoalPoint = new int[16];

		internal static int[] HumanX = new int[16];

		internal static int[] HumanY = new int[16];

		internal static int[] HumanGoOn = new int[16];

		internal static int[] HumanGoalX = new int[16];

		internal static int[] HumanGoalY = new int[16];

		internal static short[] HumanMode = new short[16];

		internal static int[][] HumanAverageX = JTool.MakeArray<int[][]>(16, 3);

		internal static int[][] HumanAverageY = JTool.MakeArray<int[][]>(16, 3);

		public static sbyte[] HumanZyumin = new sbyte[16];

		internal static sbyte[] HumanGraph = new sbyte[16];

		internal static short[] HumanObjec = new short[16];

		internal static int[] HumanPlayMode = new int[16];

		internal static int[] HumanPlayTime = new int[16];

		internal static int[] HumanPlayStop = new int[16];

		internal static int[] HumanPlayNow = new int[16];

		internal static int[] HumanSyurui = new int[16];

		internal static int[] HumanKiryokuNow = new int[16];

		internal static int[] HumanKiryokuMax = new int[16];

		internal static int[] HumanYarukiNow = new int[16];

		internal static int[] HumanMuzukasiMax = new int[16];

		internal static sbyte[] HumanDirec = new sbyte[16];

		internal static sbyte[] HumanZenkaiDirec = new sbyte[16];

		internal static sbyte[] HumanPNow = new sbyte[16];

		internal static sbyte[] HumanPMax = new sbyte[16];

		internal static int[] HumanPX = new int[16];

		internal static int[] HumanPY = new int[16];

		internal static int[] HumanZenkaiFireDay = new int[16];

		internal static int[][] HumanPara = JTool.MakeArray<int[][]>(16, 32);

		internal static int[] HumanOnaziThema = new int[16];

		/// <summary>
		/// Its 5×2 shape is the same as KaraokeNinkiNum's.
		/// </summary>
		internal static int[][] NinkiHenka = JTool.MakeArray<int[][]>(5, 2);

		/// <summary>
		/// The Objec group has 256 parallel entries, with ObjecMax and ObjecIndex beside it.
		/// ObjecHuman, ObjecX and ObjecY are public, while the rest are internal.
		/// </summary>
		internal static sbyte[] ObjecEnabled = new sbyte[256];

		internal static short[] ObjecUpDown = new short[256];

		public static short[] ObjecHuman = new short[256];

		internal static sbyte[] ObjecSyurui = new sbyte[256];

		internal static int[] ObjecBill = new int[256];

		public static int[] ObjecX = new int[256];

		public static int[] ObjecY = new int[256];

		internal static short[] ObjecCX = new short[256];

		internal static short[] ObjecCY = new short[256];

		internal static short[] ObjecTX = new short[256];

		internal static short[] ObjecTY = new short[256];

		internal static short[] ObjecWX = new short[256];

		internal static short[] ObjecWY = new short[256];

		internal static short[] ObjecSY = new short[256];

		internal static sbyte[] ObjecVisible = new sbyte[256];

		internal static sbyte[] ObjecFukidasiMode = new sbyte[256];

		internal static sbyte[] ObjecFukidasiIndex = new sbyte[256];

		internal static short[] ObjecFukidasiTime = new short[256];

		internal static int[] ObjecFukidasiPlus = new int[256];

		internal static int ObjecMax = 0;

		internal static int ObjecIndex = 0;

		internal static int ObjecRefresh = 0;

		internal static int[] InfoMode = new int[32];

		internal static int[] InfoList = new int[32];

		/// <summary>
		/// TList has 5120 entries with TListMax. List, HumanList, ZyuminList and ZyuminAllList
		/// below have 512 each, and only ZyuminList has its own count.
		/// </summary>
		internal static int[] TList = new int[5120];

		internal static int TListMax = 0;

		internal static int[] List = new int[512];

		internal static int[] HumanList = new int[512];

		internal static int[] ZyuminList = new int[512];

		internal static int ZyuminListMax = 0;

		internal static int[] ZyuminAllList = new int[512];

		internal static int[] TitleHatoX = new int[3];

		internal static int[] TitleHatoY = new int[3];

		/// <summary>
		/// Every Image slot here, and each single Image field below, is null until code assigns a
		/// loaded image.
		/// </summary>
		internal static Image[] imgHuman = new Image[64];

		internal static Image[] imgLiveHuman = new Image[28];

		internal static Image[] imgSukauto = new Image[23];

		internal static Image[] imgCheckBox = new Image[2];

		internal static Image[] imgTitle = new Image[5];

		internal static Image imgEvent;

		internal static Image imgFloor;

		internal static Image imgFire;

		internal static Image imgIrai;

		internal static Image imgNum;

		internal static Image imgProcess;

		internal static Image imgYorokobi;

		/// <summary>
		/// Created once at type initialization and shared by every form instance.
		/// </summary>
		internal static Font font_ = new Font(12);

		/// <summary>
		/// The four image indexes start at -1 rather than 0.
		/// </summary>
		internal static int IndexImgFloorMain = -1;

		internal static int IndexImgEvent = -1;

		internal static int IndexImgSeason = -1;

		internal static int IndexImgFloorParts = -1;

		internal static int ModeFormZenkai = -1;

		internal static int MainModeZenkai = -1;

		internal static int[] RefreshEvent = new int[8];

		internal static int[] PaintMode = new int[2];

		/// <summary>
		/// sbyte arrays of 128, so each stored value must fit in -128..127.
		/// </summary>
		internal static sbyte[] StatusBackX = new sbyte[128];

		internal static sbyte[] StatusBackY = new sbyte[128];

		internal static sbyte[] FormPageBack = new sbyte[128];

		internal static sbyte[] FormBackX = new sbyte[128];

		internal static sbyte[] FormBackY = new sbyte[128];

		internal static int FormPageNow = 0;

		internal static int FormY = 0;

		internal static int FormX_ = 0;

		internal static int StatusX = 0;

		internal static int MainStatusX = 0;

		internal static int FormTime = 0;

		internal static int FormTime2 = 0;

		internal static int FormTime3 = 0;

		internal static int FormUnload = 0;

		internal static int[] MenuZenkaiY = new int[6];

		internal static int[] MenuTime = new int[5];

		/// <summary>
		/// Two rows of different lengths (25 and 34); the row length must bound any index into it.
		/// </summary>
		internal static int[][] TEv = new int[2][]
		{
			new int[25]
			{
				10, 9, 8, 7, 6, 5, 4, 3, 2, 1,
				0, 0, 0, 0, 0, 0, 1, 2, 3, 4,
				4, 3, 2, 1, 0
			},
			new int[34]
			{
				0, 0, 1, 1, 2, 2, 3, 4, 4, 5,
				5, 6, 6, 7, 7, 6, 5, 4, 3, 2,
				1, 1, 1, 2, 3, 3, 3, 3, 2, 2,
				1, 1, 0, 0
			}
		};

		/// <summary>
		/// One generator, created at type initialization and shared, so every caller draws from the
		/// same sequence.
		/// </summary>
		internal static Random Rnd = new Random();

		/// <summary>
		/// Each entry is about 256 × sine, with 240 entries per full turn, so each index step is
		/// 1.5 degrees. For example, sintbl[20] (30 degrees) is 127, sintbl[60] (90 degrees) is
		/// 256, and sintbl[180] is -256. Any index outside 0..239 throws IndexOutOfRangeException.
		/// </summary>
		internal static readonly int[] sintbl = new int[240]
		{
			0, 6, 13, 20, 26, 33, 40, 46, 53, 59,
			66, 72, 79, 85, 91, 97, 104, 110, 116, 122,
			127, 133, 139, 144, 150, 155, 161, 166, 171, 176,
			181, 185, 190, 194, 198, 203, 207, 210, 214, 218,
			221, 224, 228, 231, 233, 236, 238, 241, 243, 245,
			247, 248, 250, 251, 252, 253, 254, 255, 255, 255,
			256, 255, 255, 255, 254, 253, 252, 251, 250, 248,
			247, 245, 243, 241, 238, 236, 233, 231, 228, 224,
			221, 218, 214, 210, 207, 203, 198, 194, 190, 185,
			181, 176, 171, 166, 161, 155, 150, 144, 139, 133,
			127, 122, 116, 110, 104, 97, 91, 85, 79, 72,
			66, 59, 53, 46, 40, 33, 26, 20, 13, 6,
			0, -6, -13, -20, -26, -33, -40, -46, -53, -59,
			-66, -72, -79, -85, -91, -97, -104, -110, -116, -122,
			-127, -133, -139, -144, -150, -155, -161, -166, -171, -176,
			-181, -185, -190, -194, -198, -203, -207, -210, -214, -218,
			-221, -224, -228, -231, -233, -236, -238, -241, -243, -245,
			-247, -248, -250, -251, -252, -253, -254, -255, -255, -255,
			-256, -255, -255, -255, -254, -253, -252, -251, -250, -248,
			-247, -245, -243, -241, -238, -236, -233, -231, -228, -224,
			-221, -218, -214, -210, -207, -203, -198, -194, -190, -185,
			-181, -176, -171, -166, -161, -155, -150, -144, -139, -133,
			-127, -122, -116, -110, -104, -97, -91, -85, -79, -72,
			-66, -59, -53, -46, -40, -33, -26, -20, -13, -6
		};

		/// <summary>
		/// Matches sintbl shifted a quarter turn (60 entries), within one unit: costbl[0] equals
		/// sintbl[60] = 256, while costbl[40] is 128 and sintbl[100] is 127.
		/// </summary>
		internal static readonly int[] costbl = new int[240]
		{
			256, 255, 255, 255, 254, 253, 252, 251, 250, 248,
			247, 245, 243, 241, 238, 236, 233, 231, 228, 224,
			221, 218, 214, 210, 207, 203, 198, 194, 190, 185,
			181, 176, 171, 166, 161, 155, 150, 144, 139, 133,
			128, 122, 116, 110, 104, 97, 91, 85, 79, 72,
			66, 59, 53, 46, 40, 33, 26, 20, 13, 6,
			0, -6, -13, -20, -26, -33, -40, -46, -53, -59,
			-66, -72, -79, -85, -91, -97, -104, -110, -116, -122,
			-127, -133, -139, -144, -150, -155, -161, -166, -171, -176,
			-181, -185, -190, -194, -198, -203, -207, -210, -214, -218,
			-221, -224, -228, -231, -233, -236, -238, -241, -243, -245,
			-247, -248, -250, -251, -252, -253, -254, -255, -255, -255,
			-256, -255, -255, -255, -254, -253, -252, -251, -250, -248,
			-247, -245, -243, -241, -238, -236, -233, -231, -228, -224,
			-221, -218, -214, -210, -207, -203, -198, -194, -190, -185,
			-181, -176, -171, -166, -161, -155, -150, -144, -139, -133,
			-128, -122, -116, -110, -104, -97, -91, -85, -79, -72,
			-66, -59, -53, -46, -40, -33, -26, -20, -13, -6,
			0, 6, 13, 20, 26, 33, 40, 46, 53, 59,
			66, 72, 79, 85, 91, 97, 104, 110, 116, 122,
			128, 133, 139, 144, 150, 155, 161, 166, 171, 176,
			181, 185, 190, 194, 198, 203, 207, 210, 214, 218,
			221, 224, 228, 231, 233, 236, 238, 241, 243, 245,
			247, 248, 250, 251, 252, 253, 254, 255, 255, 255
		};

		/// <summary>
		/// Indexed [row][column] over 0..15. Each value is about 1024 × atan(row/column) ÷ 90
		/// degrees, so a right angle is 1024. For example, row 1, column 2 gives 302, since
		/// atan(0.5) is 26.57 degrees; the diagonal is 512; column 0 is 1024 except in row 0, which
		/// is all zero. This scale differs from sintbl's 60 entries per right angle.
		/// </summary>
		internal static int[][] atantbl = new int[16][]
		{
			new int[16],
			new int[16]
			{
				1024, 512, 302, 209, 159, 128, 107, 92, 81, 72,
				64, 59, 54, 50, 46, 43
			},
			new int[16]
			{
				1024, 721, 512, 383, 302, 248, 209, 181, 159, 142,
				128, 117, 107, 99, 92, 86
			},
			new int[16]
			{
				1024, 814, 640, 512, 419, 352, 302, 263, 233, 209,
				190, 173, 159, 147, 137, 128
			},
			new int[16]
			{
				1024, 864, 721, 604, 512, 439, 383, 338, 302, 272,
				248, 227, 209, 194, 181, 169
			},
			new int[16]
			{
				1024, 895, 775, 671, 584, 512, 452, 404, 364, 330,
				302, 278, 257, 239, 223, 209
			},
			new int[16]
			{
				1024, 916, 814, 721, 640, 571, 512, 461, 419, 383,
				352, 325, 302, 281, 263, 248
			},
			new int[16]
			{
				1024, 931, 842, 760, 685, 619, 562, 512, 468, 430,
				398, 369, 344, 321, 302, 284
			},
			new int[16]
			{
				1024, 942, 864, 790, 721, 659, 604, 555, 512, 473,
				439, 409, 383, 359, 338, 319
			},
			new int[16]
			{
				1024, 951, 881, 814, 751, 693, 640, 593, 550, 512,
				477, 447, 419, 394, 372, 352
			},
			new int[16]
			{
				1024, 959, 895, 833, 775, 721, 671, 625, 584, 546,
				512, 480, 452, 427, 404, 383
			},
			new int[16]
			{
				1024, 964, 906, 850, 796, 745, 698, 654, 614, 576,
				543, 512, 483, 457, 434, 412
			},
			new int[16]
			{
				1024, 969, 916, 864, 814, 766, 721, 679, 640, 604,
				571, 540, 512, 485, 461, 439
			},
			new int[16]
			{
				1024, 973, 924, 876, 829, 784, 742, 702, 664, 629,
				596, 566, 538, 512, 487, 465
			},
			new int[16]
			{
				1024, 977, 931, 886, 842, 800, 760, 721, 685, 651,
				619, 589, 562, 536, 512, 489
			},
			new int[16]
			{
				1024, 980, 937, 895, 854, 814, 775, 739, 704, 671,
				640, 611, 584, 558, 534, 512
			}
		};

		/// <summary>
		/// NetListName and NetListKazu pair by index over six entries.
		/// </summary>
		internal static string[] NetListName = new string[6];

		internal static string[] NetListKazu = new string[6];

		internal static int soft = 0;

		internal static int soft1 = 0;

		internal static string SiteURL = "http://portal.example/?uid=NULLGWDOCOMO&from=gm";

		internal static string ErrorMessage = string.Empty;

		internal static int LiveHumanMaxX = 14;

		internal static int LiveHumanMaxY = 6;

		internal static int BonusEventFlag = 0;

		internal static int BonusStrFlag = 0;

		internal static int BonusEigyo = 0;

		internal static int selectFlag = 0;

		internal static int heliFlag = 0;

		internal static int heliFukiTime = 5;

		internal static int PosX = 0;

		internal static int PosY = 0;

		internal static string FanService = string.Empty;

		internal static int PosYFlag = 0;

		internal static int EncoreFlag = 0;

		internal static int ELiveNinkiLong = 0;

		internal static int ELiveNinkiPoint = 0;

		internal static int LiveDoubt = 0;

		internal static int LiveDoubtFlag = 0;

		/// <summary>
		/// DoubtFan1 and DoubtFan2 have eight entries each. At indexes 2 through 5, both are
		/// nonzero with opposite signs, and at 6 and 7 both are zero.
		/// </summary>
		internal static int[] DoubtFan1 = new int[8] { -2, -2, -2, -2, -2, -2, 0, 0 };

		internal static int[] DoubtFan2 = new int[8] { 0, 0, 2, 2, 2, 2, 0, 0 };

		internal static int InfoBosyuFlag = 0;

		internal static int notHttyuFlag = 0;

		internal static int notHttyuFlag2 = 0;

		internal static int notHttyuZiki = 0;

		internal static int GoodsInfoFlag = 0;

		internal static int GoodsInfoFlag2 = 0;

		internal static int ButtonArtistFlag1 = 0;

		internal static int ButtonArtistFlag2 = 0;

		internal static int ButtonArtistCount = 0;

		internal static int ButtonCount = 0;

		internal static int[] SinkyokuFlag = new int[16];

		internal static int BonusConceptFlag = 0;

		internal static int[] SyogoLvFlag = new int[2];

		internal static readonly int TITLE_HEIGHT = 16;

		/// <summary>
		/// The three flags are distinct bits, so they can be combined, as in 1 | 4 = 5, and each
		/// tested with &amp;.
		/// </summary>
		internal static readonly int WNDFLAG_LEFT_ARW = 1;

		internal static readonly int WNDFLAG_RIGHT_ARW = 2;

		internal static readonly int WNDFLAG_BOX = 4;

		/// <summary>
		/// The WNDRET values run from 0 through 12 without gaps, so an array indexed by all of them
		/// needs at least 13 slots.
		/// </summary>
		internal static readonly int WNDRET_TOP = 0;

		internal static readonly int WNDRET_RIGHT = 1;

		internal static readonly int WNDRET_BOTTOM = 2;

		internal static readonly int WNDRET_LEFT = 3;

		internal static readonly int WNDRET_WIDTH = 4;

		internal static readonly int WNDRET_HEIGHT = 5;

		internal static readonly int WNDRET_BOX_TOP = 6;

		internal static readonly int WNDRET_BOX_RIGHT = 7;

		internal static readonly int WNDRET_BOX_BOTTOM = 8;

		internal static readonly int WNDRET_BOX_LEFT = 9;

		internal static readonly int WNDRET_BOX_WIDTH = 10;

		internal static readonly int WNDRET_BOX_HEIGHT = 11;

		internal static readonly int WNDRET_BOX_END = 12;

		/// <summary>
		/// The remaining fields are per instance, unlike the statics above, so each form holds its
		/// own references and counters.
		/// </summary>
		internal main.AppData apdat_;

		internal kairo.unity.form.IApplication app_;

		internal Canvas canvas_;

		internal kairo.unity.form.FormManager formMan_;

		internal kairo.unity.surface.GameView view_;

		internal kairo.unity.surface.GamePad pad_;

		internal kairo.unity.form.SubForm dialog_;

		internal int result_;

		internal int update_;

		internal int draw_;

		/// <summary>
		/// Null until some code assigns an array.
		/// </summary>
		internal int[] drawWindow_tmp;
	}
}
