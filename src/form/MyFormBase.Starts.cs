/*
 * Sets up play states: a live show, the goods and record lists, a new CD release, an audition, a
 * cutscene, and the next waypoint for a walking character. StartLive rates the performer like
 * KaraokeSet does, then uses the rest since the last live and venue crowding to set popularity,
 * satisfaction, crowd size and seat spots. It clears the per-live tallies that GoodsBuy mode 0
 * adds to. StartNewCD pushes the CD history down one slot and derives the sales run length. Each
 * Start method works on the globals HumanIndex, ZyuminIndex, ArtistIndex, LiveIndex or
 * RecordIndex, so those must be set before the call.
 */
using kairo.unity.form;
using UnityEngine;
using System.Collections.Generic;
namespace form {
	// フォーム基底クラス ゲームアプリケーション固有
	public partial class MyFormBase : FormBase {
		/// <summary>
		/// Needs LiveIndex, HumanIndex, ZyuminIndex and ArtistIndex set, and ends in MainMode 3
		/// with ModeForm 0.
		/// </summary>
		public void StartLive(){
			EventGChange(1,LiveInsideGraph[LiveIndex]);
			
			int s,c,d,e,k;
			int tlong=0,tkihon=0,j=0,o=0;
			j=0;
			// Same popularity sum as KaraokeSet: eight cells, each divided by 14, so a cell under
			// 14 adds nothing.
			for(c=0;c<8;++c){
				j+=ZyuminNinki[ZyuminIndex][c%4][c/4] / 14;
			}
			// Venue 12 has lower bonuses: 40 off popularity, the raw CD count instead of three per
			// CD, and 20 off the record bonus.
			if(LiveIndex==12){
				j-=40;
			}
			tkihon+=j;
			LogD(LT("票ずゼンジｿ]ウウｲ£ｦョシカ惤髹", j));

			// Only the popularity part is capped at 180; the later bonuses can push tkihon past
			// it.
			if(tkihon>180){
				tkihon=180;
			}
			o=0;
			if(LiveIndex == 12){
				o+=ZyuminCDMax[ZyuminIndex];
			}else if(ZyuminCDMax[ZyuminIndex]<=5){
				o+=ZyuminCDMax[ZyuminIndex]*3;
			}
			tkihon+=o;
			LogD(LT("ﾊーﾊｭシタ塔ンドゥショメショ]ウウと", o));

			o=0;
			o+=CallZyuminParaNow(ZyuminIndex,0)/21;
			o+=CallZyuminParaNow(ZyuminIndex,1)/22;
			o+=CallZyuminParaNow(ZyuminIndex,2)/17;
			o+=CallZyuminParaNow(ZyuminIndex,3)/15;
			tkihon+=o;
			LogD(LT("ゲノｴｻネ[残]ウウと", o));
			
			o=0;
			for( s = 0; s < RecordMax; ++s ) {
				if(ZyuminToroRecord[ZyuminIndex][s]>0){
					o+=8;
				}
			}
			if(ZyuminToroRecord[ZyuminIndex][RecordPointIndex[10]]>0){
				o+=10;
			}
			if(LiveIndex==12){
				o-=20;
			}
			tkihon+=o;
			LogD(LT("ゲノｴｻロザｸ塔ストバンマウ", o));
			// Rest since the last live scales the score: a live 2 days after the previous one
			// keeps 30%, 3 to 5 days 50%, 6 to 10 days 80%, and more days the full score.
			if(TimeDay-HumanZenkaiLive[HumanIndex]<=2){
				tkihon=tkihon*30/100;
			}else if(TimeDay-HumanZenkaiLive[HumanIndex]<=5){
				tkihon=tkihon*50/100;
			}else if(TimeDay-HumanZenkaiLive[HumanIndex]<=10){
				tkihon=tkihon*80/100;
			}
			// Crowding over LiveDokyoMax keeps a further 60%, applied after the rest factor.
			if(LiveDokyo[LiveIndex]>LiveDokyoMax){
				tkihon=tkihon*60/100;
			}
				if(tkihon<20){
				tkihon=20;
			}
			// Same curve as KaraokeSet: 100 gives 80 + 20*30/40 = 95, and the result is then held
			// between 30 and 300.
			if(tkihon<80){
				tlong=tkihon;
			}else if(tkihon<120){
				tlong=80+(tkihon-80)*30/40;
			}else if(tkihon<160){
				tlong=110+(tkihon-120)*30/40;
			}else if(tkihon<200){
				tlong=140+(tkihon-160)*30/40;
			}else if(tkihon<240){
				tlong=170+(tkihon-200)*30/40;
			}else{
				tlong=200+(tkihon-240)*40/60;
			}
			if(tlong>300){
				tlong=300;
			}
			if(tlong<30){
				tlong=30;
			}
			LiveNinkiLong=tlong;
			LiveNinkiPoint=tkihon;
			ELiveNinkiLong=tlong;
			// The E copy of the point is a sixth of the score, so 120 gives 20.
			ELiveNinkiPoint=tkihon/6;

			LogD("tlong="+tlong+" tkihon="+tkihon);

			// The start value of 25 is always replaced below. With a stat 2 of 120 at LivePoint 4
			// the base is 30 + 20 plus Rndm(10), capped at 80.
			LiveManzoku=25;
			if(LivePoint[LiveIndex]<=3){
				LiveManzoku=LIVE_MANZOKU_2+CallZyuminParaNow(ZyuminIndex,2)/5+Rndm(10);
			}else{
				LiveManzoku=30+CallZyuminParaNow(ZyuminIndex,2)/6+Rndm(10);
			}

			if(LiveManzoku>80){
				LiveManzoku=80;
			}
			// The venue cuts add up to 10 from index 5, 30 from index 10 and 40 from index 12,
			// with a floor of 0.
			if(LiveIndex>=5){
				LiveManzoku-=10;
			}
			if(LiveIndex>=10){
				LiveManzoku-=20;
			}
			if(LiveIndex>=12){
				LiveManzoku-=10;
			}
			if(LiveManzoku<=0){
				LiveManzoku=0;
			}
			

			LiveTimeMax=480;
			LiveOpenTime=20;
			LiveCloseTime=0;

			LiveTicketSales=0;
			LiveGoodsSales=0;

			// The crowd that enters is 15% of capacity; capacities of 10000 and 50000 add a fifth
			// and sixth seat row.
			LiveInHumanMax=LiveSyuyoMax[LiveIndex]*15/100;
			if(LiveSyuyoMax[LiveIndex]>=50000){
				LiveHumanMaxY=6;
			}else if(LiveSyuyoMax[LiveIndex]>=10000){
				LiveHumanMaxY=5;
			}else{
				LiveHumanMaxY=4;
			}

			for(c=0;c<HumanDexTime.Length;c++){
				HumanDexMode[c]=0;
				HumanDexTime[c]=0;
				HumanDexHeartTime2[c]=Rndm(HumanDexHeartTiming);
			}
			for(c=0;c<HumanGoodsStallSpot.Length;c++){
				HumanDexStallMode[c]=0;
				HumanGoodsStallTime[c]=0;
			}
			for(c=0;c<HumanDexStallSpot.Length;c++){
				HumanGoodsStallMode[c]=0;
				HumanDexStallTime[c]=0;
			}

			for(c=0;c<LiveHumanX.Length;c++){
				LiveHumanX[c]=0;
				LiveHumanY[c]=0;
				LiveHumanAnime[c]=0;
				LiveHumanSmile[c]=0;
				LiveHumanJump[c]=0;
				LiveHumanActionMode[c]=0;
				LiveHumanActionTime[c]=0;
				LiveHumanFukiIndex[c]=0;
				LiveHumanFukiTime[c]=0;
				LiveHumanMode[c]=0;
				LiveHumanTime[c]=0;
			}
			LiveHumanMax=0;
			
			// The lead performer goes first at x 112, y 63, unless service slot 4 is 0, which
			// starts them at -30, 13 with heliFlag set.
			LiveHumanX[LiveHumanMax]=112;
			LiveHumanY[LiveHumanMax]=63;
			if(ZyuminService[ArtistIndex][4]==0&&LiveHumanMax==0){
				LiveHumanY[LiveHumanMax]=13;
				LiveHumanX[LiveHumanMax]=-30;
				heliFlag=1;
				PosY=-20;
				PosYFlag=0;
			}
			
			LiveHumanX_[LiveHumanMax]=LiveHumanX[LiveHumanMax];
			LiveHumanZisya[LiveHumanMax]=0;
			LiveHumanZyumin[LiveHumanMax]=HumanZyumin[HumanIndex];
				LiveHumanMax++;

			HumanGoodsBuyCount=0;

			// Unit members fill slots at 36 + 38*s and skip the third position from s 2 on: 36,
			// 74, 150, 188, so the gap at 112 is the lead's spot.
			int hx=36;
			int hw=38;
			if(UnitFlag==1){
				for(s=0;s<UnitZyumin[ArtistIndex].Length;s++){
					if(UnitZyumin[ArtistIndex][s]==-1){
						continue;
					}
					LiveHumanZyumin[LiveHumanMax]=UnitZyumin[ArtistIndex][s];
					if(s>=2){
						LiveHumanX[LiveHumanMax]=hx+hw*(s+1);
					}else{
						LiveHumanX[LiveHumanMax]=hx+hw*s;
					}
					LiveHumanX_[LiveHumanMax]=LiveHumanX[LiveHumanMax];
					LiveHumanY[LiveHumanMax]=63;
					LiveHumanZisya[LiveHumanMax]=0;
					LiveHumanMax++;
				}
			}


			// The seated count is the entering crowd's share of the seat grid: capacity 20000
			// gives 3000 * (LiveHumanMaxX*5) / 20000, about three quarters of a row per column.
			HumanDexMax=LiveInHumanMax*(LiveHumanMaxX*LiveHumanMaxY)/LiveSyuyoMax[LiveIndex];

			for(s=0;s<HumanDexX.Length;s++){
				HumanDexSpot[s]=-1;
			}
			for(s=0;s<HumanGoodsStallSpot.Length;s++){
				HumanGoodsStallSpot[s]=-1;
			}
			for(s=0;s<HumanDexStallSpot.Length;s++){
				HumanDexStallSpot[s]=-1;
			}
			int[] SpotHanbetsu=new int[HumanDexTime.Length];

			// Each audience member takes one free spot. Members 0 to 2 only choose from fixed spot
			// sets, and later members draw weighted at random. SpotHanbetsu marks used spots so
			// none is handed out twice.
			for(s=0;s<HumanDexTime.Length;s++){
				{
					TListMax=0;
					if(s==0){
						if(SpotHanbetsu[4]==0){
							TList[TListMax++]=4;
						}
						if(SpotHanbetsu[5]==0){
							TList[TListMax++]=5;
						}
						if(SpotHanbetsu[6]==0){
							TList[TListMax++]=6;
						}
					}else if(s==1){
						if(SpotHanbetsu[4]==0){
							TList[TListMax++]=4;
						}
						if(SpotHanbetsu[5]==0){
							TList[TListMax++]=5;
						}
						if(SpotHanbetsu[6]==0){
							TList[TListMax++]=6;
						}
						if(SpotHanbetsu[7]==0){
							TList[TListMax++]=7;
						}
						if(SpotHanbetsu[8]==0){
							TList[TListMax++]=8;
						}
					}else if(s==2){
						if(SpotHanbetsu[3]==0){
							TList[TListMax++]=3;
						}
						if(SpotHanbetsu[4]==0){
							TList[TListMax++]=4;
						}
						if(SpotHanbetsu[5]==0){
							TList[TListMax++]=5;
						}
						if(SpotHanbetsu[6]==0){
							TList[TListMax++]=6;
						}
						if(SpotHanbetsu[7]==0){
							TList[TListMax++]=7;
						}
					}else{
						// A free spot c gets (LiveHumanMaxY - c/14)*6 entries, so spots with lower
						// c/14 are likelier: with 5 rows, spot 0 gets 30 entries and spot 20 gets
						// 24.
						for(c=0;c<HumanDexTime.Length;c++){
							if(SpotHanbetsu[c]==0){
								for(d=0;d<(LiveHumanMaxY-c/14)*6;d++){
									TList[TListMax++]=c;
								}
							}
						}
					}

					// With no free spot the count becomes 1, so Rndm gets a positive bound and the
					// pick reads TList[0].
					if(TListMax<=0){
						TListMax=1;
					}
					k=TList[Rndm(TListMax)];
				}
				SpotHanbetsu[k]=1;
				HumanDexSpot[s]=k;
			}

			// Positions are in tenths of a pixel. A spot with spot%14 under 7 starts to the left
			// of its seat, others to the right. Each starts at y 2500 or more.
			for(s=0;s<HumanDexX.Length;s++){
				if(HumanDexSpot[s]%14/7==0){
					HumanDexX[s]=(LiveHumanDexX(HumanDexSpot[s])-1-Rndm(20))*10;
				}else{
					HumanDexX[s]=(LiveHumanDexX(HumanDexSpot[s])+1+Rndm(20))*10;
				}
				HumanDexY[s]=(220+Rndm(10)+30)*10;
				k=1+Rndm(50);
				{
					HumanDexType[s]=HumanDexTypeProg();
					HumanDexGraph[s]=HumanDexTypeCheck(HumanDexType[s]);
					if(s==55){
						HumanDexGraph[s]=20;
						HumanDexType[s]=1;
					}
					if(LivePoint[LiveIndex]==12){
						HumanDexGraph[s]=20;
						HumanDexType[s]=1;
					}
				}
			}

			for(s=0;s<HumanDexStallX.Length;s++){
				HumanDexStallX[s]=(100+Rndm(100))*10;
				HumanDexStallY[s]=3000;
				HumanDexStallType[s]=HumanDexTypeProg();
				HumanDexStallGraph[s]=HumanDexTypeCheck(HumanDexStallType[s]);
				if(LivePoint[LiveIndex]==12){
					HumanDexStallGraph[s]=20;
					HumanDexStallType[s]=1;
				}
			}
			goodsStallSwitch1=1;
			// goodsStallSwitch1 flips at each multiple of 4, so the rows of four alternate
			// direction. Row 0 uses switch 0 and row 1 uses the reversed order.
			for(s=0;s<HumanGoodsStallX.Length;s++){
				HumanGoodsStallX[s]=(100+Rndm(100))*10;
				HumanGoodsStallY[s]=3000;
				if(s%4==0 || s%8==0){
					goodsStallSwitch1=(goodsStallSwitch1+1)%2;
				}
				// Example s 5, row 1, switch 1: |5 - 7| % 4 = 2, so 2070 - 320 - 50 = 1700; each
				// row is 100 lower, from 2600.
				HumanGoodsStallPX[s]=HumanStallRow(s, 2070, 4, (s/4)*50, goodsStallSwitch1);
				HumanGoodsStallPY[s]=2600+(s/4)*100;
				HumanGoodsStallType[s]=HumanDexTypeProg();
				HumanGoodsStallGraph[s]=HumanDexTypeCheck(HumanGoodsStallType[s]);
				if(LivePoint[LiveIndex]==12){
					HumanGoodsStallGraph[s]=20;
					HumanGoodsStallType[s]=1;
				}
			}

			HumanGoodsFlag = 0;
			HumanGoodsStallSorting3 = 0;

			HumanGoodsStallMax=0;

			// Members within HumanDexMax are placed straight on their seat, both as current and
			// target, fully opaque. The rest keep the start off to the side of their spot.
			for(s=0;s<HumanDexX.Length;s++){
				if(s<HumanDexMax){
					HumanDexX[s]=LiveHumanDexX(HumanDexSpot[s])*10;
					HumanDexY[s]=LiveHumanDexY(HumanDexSpot[s])*10;
					HumanDexPX[s]=HumanDexX[s];
					HumanDexPY[s]=HumanDexY[s];
					HumanDexAlpha[s]=255;
				}
			}

			HumanZenkaiLive[HumanIndex]=TimeDay;
			// After the live the performer keeps 20% of max energy, plus 50 when service slot 5 is
			// 0, or plus serviceVal*10 when slot 0 is 0 and serviceType is 3.
			if(ZyuminService[ArtistIndex][5]==0){
				HumanKiryokuNow[HumanIndex]=HumanKiryokuMax[HumanIndex]*20/100+50;
			}else if(ZyuminService[ArtistIndex][0]==0&&serviceType==3){
				HumanKiryokuNow[HumanIndex]=HumanKiryokuMax[HumanIndex]*20/100+serviceVal*10;
			}else{
				HumanKiryokuNow[HumanIndex]=HumanKiryokuMax[HumanIndex]*20/100;
			}

			SoundBGM=4;
			SoundPlay(0,SoundBGM);
			MainMode=3;
			ModeForm=0;
			FormTime=0;
			FormTime2=0;
			FormTime3=0;
			EncoreFlag=0;
			LiveDoubt=0;
			SignFukiTime=0;
			FormUnload=0;
			liveSelectCDFlag=false;
			signStallSwitch=1;
			goodsStallSwitch1=1;
			goodsStallSwitch2=0;
			LiveGoodsSales=0;
			HumanDexStallMax=0;
			FallFlag=0;
			for(c=0;c<5;c++){
				Fall[c]=0;
				FallVar[c]=0;
			}
			// GoodsLive counts this live's sales per goods item, fed by GoodsBuy mode 0.
			for(c=0;c<GoodsMax;c++){
				GoodsLive[c]=0;
			}
		}
		/// <summary>
		/// Resets both cursors, rebuilds List with GoodsList and opens form 45.
		/// </summary>
		public static void StartGoodsForm() {
			FormX = 0;
			FormY = 0;
			StatusX = 0;
			StatusY = 0;
			GoodsList();
			ModeForm = 45;
			
		}
		
		/// <summary>
		/// Lists goods whose GoodsEnabled is 2 or more, except 5, in index order.
		/// </summary>
		public static void GoodsList() {
			ListMax=0;
			for(int c = 0; c < GoodsMax; ++c) {
				if(GoodsEnabled[c] >= 2 && GoodsEnabled[c] != 5) {
					List[ListMax] = c;
					ListMax++;
				}
			}
			
		}
		
		/// <summary>
		/// Records count when enabled at 3 or more or when their star is at most KaishaStar.
		/// StatusX is set to the list position of the performer's current record, so the cursor
		/// opens on it.
		/// </summary>
		public static void StartRecordIseki() {
			EventGChange(2,4);
			StatusX = 0;
			StatusY = 0;
			ListMax=0;
			for(int c = 0; c < RecordMax; ++c) {
				if(RecordEnabled[c] >= 3||RecordStar[c]<=KaishaStar){
					if(HumanRecord[HumanIndex]==c){
						StatusX=ListMax;
					}
					List[ListMax] = c;
					ListMax++;
				}
			}
			
			ModeForm = 27;
		}
		
		/// <summary>
		/// Needs HumanIndex, ZyuminIndex and NewCDNameTemp set. ZyuminCDMax rises here, which feeds
		/// the CD bonus in KaraokeSet and StartLive.
		/// </summary>
		public static void StartNewCD() {
			//---会社記録
			int s,i,j;
			// The company keeps the highest of each of the four new-CD stats.
			for(s=0;s<4;++s) {
				if(KaishaNewCDMaxPara[s] < HumanNewCDPara[HumanIndex][s]) {
					KaishaNewCDMaxPara[s] = HumanNewCDPara[HumanIndex][s];
				}
			}
			KaishaProjectMax++;
			ZyuminCDMax[ZyuminIndex]++;
			

			// Copies from the end backward, so each slot takes its older neighbour before that one
			// is overwritten. The oldest entry drops off, and slot 0 takes the new CD below.
			for(s = 0; s < HumanCDName[0].Length-1; ++s) {
				HumanCDName[HumanIndex][HumanCDName[0].Length-s-1]        =HumanCDName[HumanIndex][HumanCDName[0].Length-s-2];
				HumanCDUriage[HumanIndex][HumanCDName[0].Length-s-1]      =HumanCDUriage[HumanIndex][HumanCDName[0].Length-s-2];
				HumanCDRieki[HumanIndex][HumanCDName[0].Length-s-1]       =HumanCDRieki[HumanIndex][HumanCDName[0].Length-s-2];
				HumanCDThemaIndex[HumanIndex][HumanCDName[0].Length-s-1]  =HumanCDThemaIndex[HumanIndex][HumanCDName[0].Length-s-2];
				HumanCDThemaLevel[HumanIndex][HumanCDName[0].Length-s-1]  =HumanCDThemaLevel[HumanIndex][HumanCDName[0].Length-s-2];
				HumanCDDay[HumanIndex][HumanCDName[0].Length-s-1]         =HumanCDDay[HumanIndex][HumanCDName[0].Length-s-2];
				HumanCDTopChart[HumanIndex][HumanCDName[0].Length-s-1]    =HumanCDTopChart[HumanIndex][HumanCDName[0].Length-s-2];
				for(i = 0; i < HumanCDPara[0][0].Length; ++i) {
					HumanCDPara[HumanIndex][HumanCDName[0].Length-s-1][i]=HumanCDPara[HumanIndex][HumanCDName[0].Length-s-2][i];
				}
			}
			HumanCDName[HumanIndex][0]=NewCDNameTemp;
			HumanCDUriage[HumanIndex][0]=0;
			HumanCDRieki[HumanIndex][0]=0;
			HumanCDThemaIndex[HumanIndex][0]=HumanNewCDThemaIndex[HumanIndex];
			HumanCDThemaLevel[HumanIndex][0]=HumanNewCDThemaLevel[HumanIndex];
			// The release day is the day after today.
			HumanCDDay[HumanIndex][0]=TimeDay+1;
			HumanCDTopChart[HumanIndex][0]=0;
			for(i = 0; i < HumanCDPara[0][0].Length; ++i) {
				HumanCDPara[HumanIndex][0][i]=HumanNewCDPara[HumanIndex][i];
			}
			HumanNewCDTime[HumanIndex]=0;
			HumanNewCDNow[HumanIndex]=0;
			HumanNewCDMax[HumanIndex]=0;

			//----販売企画
			if(HumanHanbai[HumanIndex]==-1){
				// Takes the first free sales slot and links both ways, performer to slot and slot
				// to performer. A performer who already has a slot reuses it.
				HanbaiIndex=-1;
				for(j=0;j<HanbaiHuman.Length;++j){
					if(HanbaiHuman[j]==-1){
						HanbaiIndex=j;
						break;
					}
				}

				HumanHanbai[HumanIndex]=HanbaiIndex;
				HanbaiHuman[HanbaiIndex]=HumanIndex;
			}else{
				HanbaiIndex=HumanHanbai[HumanIndex];
			}

			LogD(LT("歌手にｺﾝｾﾌﾟﾄ追加"));
			// Adds the new CD's eight concept values to the performer's running totals and logs
			// each before and after.
			for(j=0;j<8;++j){
				string str=ConceptName[j]+"\t"+ZyuminConceptAllNow[ZyuminIndex][j];
				ZyuminConceptAllNow[ZyuminIndex][j]+=HumanNewCDConcept[HumanIndex][j];
				str+=LT("→\t<0>", ZyuminConceptAllNow[ZyuminIndex][j]);
				LogD(str);
			}
			
			// Clears the weekly, chart and event history of the slot, which may hold an earlier
			// CD's data.
			for(s=0;s<HanbaiWeekly[0].Length;++s){
				HanbaiWeekly[HanbaiIndex][s]=0;
				HanbaiChart[HanbaiIndex][s]=0;
			}
			for(s=0;s<HanbaiEvent[0].Length;++s){
				HanbaiEvent[HanbaiIndex][s]=0;
			}
			HanbaiRieki[HanbaiIndex]=0;
			HanbaiTime[HanbaiIndex]=1;
			HanbaiProject[HanbaiIndex]=KaishaProjectMax;
			
			
			HanbaiNinkiMax[HanbaiIndex]=0;
			int tkihon=0;
			int tkitai=0;
			int tumari=0;
			int tCDPara=0;
			int tNowPara=0;
			int tSyogoPara=0;
			int tToroPara=0;
			
			j=0;
			j+=ThemaNinki[HumanCDThemaIndex[HumanIndex][0]]*2;
			LogD("TKiso0="+j);
			j+=HumanCDThemaLevel[HumanIndex][0];
			tkihon+=j;
			LogD("TKiso1="+j);
			
			tkitai=0;
			tkitai+=HumanNewCDKitai[HumanIndex]*2;
			tkihon+=tkitai;
			LogD("TKitai="+tkitai);
			
			// Each of the four stats rises in steps: 1 per point to 20, 2 per point to 40, then 3;
			// so 30 gives 40 and 50 gives 110.
			tCDPara=0;
			i=0;
			if(HumanNewCDPara[HumanIndex][i]<20){
				tCDPara+=HumanNewCDPara[HumanIndex][i];
			}else if(HumanNewCDPara[HumanIndex][i]<40){
				tCDPara+=20 + (HumanNewCDPara[HumanIndex][i]-20)*2;
			}else{
				tCDPara+=80 + (HumanNewCDPara[HumanIndex][i]-40)*3;
			}

			i=1;
			if(HumanNewCDPara[HumanIndex][i]<20){
				tCDPara+=HumanNewCDPara[HumanIndex][i];
			}else if(HumanNewCDPara[HumanIndex][i]<40){
				tCDPara+=20 + (HumanNewCDPara[HumanIndex][i]-20)*2;
			}else{
				tCDPara+=80 + (HumanNewCDPara[HumanIndex][i]-40)*3;
			}

			i=2;
			if(HumanNewCDPara[HumanIndex][i]<20){
				tCDPara+=HumanNewCDPara[HumanIndex][i];
			}else if(HumanNewCDPara[HumanIndex][i]<40){
				tCDPara+=20 + (HumanNewCDPara[HumanIndex][i]-20)*2;
			}else{
				tCDPara+=80 + (HumanNewCDPara[HumanIndex][i]-40)*3;
			}

			i=3;
			if(HumanNewCDPara[HumanIndex][i]<20){
				tCDPara+=HumanNewCDPara[HumanIndex][i];
			}else if(HumanNewCDPara[HumanIndex][i]<40){
				tCDPara+=20 + (HumanNewCDPara[HumanIndex][i]-20)*2;
			}else{
				tCDPara+=80 + (HumanNewCDPara[HumanIndex][i]-40)*3;
			}

			tkihon+=tCDPara;
			LogD("TCDPara="+tCDPara);

			tNowPara=0;
			j=0;
			
			// Six current stats summed: under 400 count a tenth, so 300 gives 30; above it 100
			// plus a twentieth of the excess, so 500 gives 105.
			for(i=0;i<6;++i){
				j+=CallZyuminParaNow(ZyuminIndex,i);
			}
			if(j<400){
				tNowPara=j/10;
			}else{
				tNowPara=100+(j-400)/20;
			}
			LogD("TNowPara="+tNowPara);
			tkihon+=tNowPara;
			
			tSyogoPara=0;
			j=0;
			// Titles at level 6 or more give 5 each up to 10, then 2 more each: 12 titles give 54.
			for(s=0;s<SyogoMax;++s){
				if(ZyuminSyogoLevel[ZyuminIndex][s]>=6){
					j++;
				}
			}
			if(j<10){
				tSyogoPara=j*5;
			}else{
				tSyogoPara=50 + (j-10)*2;
			}
			LogD("TSyogoPara="+tSyogoPara);
			tkihon+=tSyogoPara;
			
			tToroPara=0;
			j=0;
			for(s=0;s<RecordMax;++s){
				if(ZyuminToroRecord[ZyuminIndex][s]>0){
					j++;
				}
			}
			// Each record held gives 10 up to 8, then 2 more each. Record points 9 and 10 add 10
			// and 20.
			if(j<8){
				tToroPara=j*10;
			}else{
				tToroPara=100 + (j-8)*2;
			}
			if(ZyuminToroRecord[ZyuminIndex][RecordPointIndex[9]]>0){
				tToroPara+=10;
			}
			if(ZyuminToroRecord[ZyuminIndex][RecordPointIndex[10]]>0){
				tToroPara+=20;
			}
			LogD("TToroPara="+tToroPara);
			tkihon+=tToroPara;

			HanbaiNinkiMax[HanbaiIndex]=tkihon;

			LogD("HanbaiNinkiMax="+HanbaiNinkiMax[HanbaiIndex]);
			
			// Sales length starts at 50. Months with the office add up to 10: 60 months give 4 + 1
			// = 5. The popularity score adds up to 30: 500 gives 15. The sum is capped at 100.
			j=50;
			LogD(LT("", j));
			i=0;
			tumari=ZyuminSyozokuMonth[ZyuminIndex];
			if(tumari<=40){
				i=tumari/10;
			}else if(tumari<=80){
				i=4+(tumari-40)/20;
			}else{
				i=10;
			}
			LogD(LT("", i));
			j+=i;
			i=0;
			if(HanbaiNinkiMax[HanbaiIndex]>=1000){
				i=30;
			}else{
				i=HanbaiNinkiMax[HanbaiIndex]*30/1000;
			}
			LogD(LT("", i));
			j+=i;
			if(j>=100){
				j=100;
			}
			// With the example total of 70, the run is TimeWeekHanbai*7 - 1. The bonus period is
			// 70% of it, and the popularity period is 30 less with a floor of 0.
			HanbaiLong[HanbaiIndex]=TimeWeekHanbai*j/10-1;
			LogD(LT("販売期間=<0>", HanbaiLong[HanbaiIndex]));
			HanbaiBonus[HanbaiIndex]=HanbaiLong[HanbaiIndex]*7/10;
			HanbaiNinkiLong[HanbaiIndex]=HanbaiLong[HanbaiIndex]-30;
			if(HanbaiNinkiLong[HanbaiIndex]<0){
				HanbaiNinkiLong[HanbaiIndex]=0;
			}
			LogD("HanbaiLong="+HanbaiLong[HanbaiIndex]+" HanbaiBonus="+HanbaiBonus[HanbaiIndex]+" HanbaiNinkiLong"+HanbaiNinkiLong[HanbaiIndex]);
			
			
		}
		
		
		/// <summary>
		/// Needs HumanIndex and RecordIndex set. It charges the record's cost and queues the first
		/// dialogue line.
		/// </summary>
		public static void StartAudition() {
			int c;
			for(c=0;c<HatoX.Length;c++){
				HatoX[c]=0;
				HatoY[c]=0;
				HatoPowerY[c]=0;
				HatoTime[c]=0;
			}
			
			HumanPlayMode[HumanIndex]=0;
			HumanPlayNow[HumanIndex]=0;
			HumanPlayTime[HumanIndex]=0;

			AudiPointNow=0;
			AudiPointZenkaiTime=0;
			AudiPointMax=0;
			int temp;
			int percent=100;
			
			// HumanFire 1 to 4 raises every stat by 3, 5, 7 or 10 percent before scoring.
			if(HumanFire[HumanIndex]==1){
				percent=103;
			}else if(HumanFire[HumanIndex]==2){
				percent=105;
			}else if(HumanFire[HumanIndex]==3){
				percent=107;
			}else if(HumanFire[HumanIndex]==4){
				percent=110;
			}
			
			int tPara=0;
			for(c=0;c<6;c++){
				tPara+=CallZyuminParaNow((int)HumanZyumin[HumanIndex],c)*percent/100;
			}
			temp=0;
			// The stat total earns up to 7 points in proportion to the pass mark: 300 against 600
			// gives 3.
			if(tPara>=RecordGokakuPara[RecordIndex]){
				temp=7;
			}else{
				temp=(tPara*7)/RecordGokakuPara[RecordIndex];
			}
			AudiPointMax+=temp;
			LogD(LT("パラメータ分=<0> 合格最低パラメータ=<1> = <2>", tPara+"\t"+RecordGokakuPara[RecordIndex]+"\t"+temp));
			
			int tMin=999;
			for(c=0;c<6;c++){
				if(tMin>CallZyuminParaNow((int)HumanZyumin[HumanIndex],c)*percent/100){
					tMin=CallZyuminParaNow((int)HumanZyumin[HumanIndex],c)*percent/100;
				}
			}
			// The weakest stat earns 4 points for each multiple of the minimum level and is not
			// capped here.
			temp=tMin*4/RecordGokakuMin[RecordIndex];
			AudiPointMax+=temp;
			LogD(LT("最低能力=<0> 合格最低能力水準=<1> = <2>", tMin+"\t"+RecordGokakuMin[RecordIndex]+"\t"+temp));
			
			int tRecordTotal=0;
			for(c = 0; c < RecordMax; ++c) {
				if(ZyuminToroRecord[(int)HumanZyumin[HumanIndex]][c]>0){
					tRecordTotal++;
				}
			}
			
			LogD(LT("", tRecordTotal));
			
			// Totals are compressed: 12 and 13 become 11, 14 and 15 become 12, 16 and up become
			// 13, and the floor is 4.
			if(AudiPointMax>=16){
				AudiPointMax=13;
			}else if(AudiPointMax>=14){
				AudiPointMax=12;
			}else if(AudiPointMax>=12){
				AudiPointMax=11;
			}
			
			if(AudiPointMax<4){
				AudiPointMax=4;
			}
			
			RecordToroHituyo=0;
			// At 11 or more, a record point of 5 to 9 without enough records caps the score at 10
			// and sets RecordToroHituyo. Point 9 needs at least 8 records.
			if(AudiPointMax>=11){
				if(RecordPoint[RecordIndex]==5&&tRecordTotal<=0){
					AudiPointMax=10;
					RecordToroHituyo=1;
				}
				if(RecordPoint[RecordIndex]==6&&tRecordTotal<=1){
					AudiPointMax=10;
					RecordToroHituyo=1;
				}
				if(RecordPoint[RecordIndex]==7&&tRecordTotal<=4){
					AudiPointMax=10;
					RecordToroHituyo=1;
				}
				if(RecordPoint[RecordIndex]==8&&tRecordTotal<=3){
					AudiPointMax=10;
					RecordToroHituyo=1;
				}
				if(RecordPoint[RecordIndex]==9&&tRecordTotal<=7){
					AudiPointMax=10;
					RecordToroHituyo=1;
				}
			}

			FormTime=0;
			FormX=0;
			EventGChange(2,6);
			// The cost goes through Calcu with category 6 as a negative amount.
			Calcu(-RecordHiyou[RecordIndex],6);
			AddKaiwa(LT("緊張しますが日頃のレッスンを思い出して頑張って参ります!!"),0,1,14,4,ZyuminName[ZyuminIndex],ZyuminGraph[ZyuminIndex]);
			KaiwaNextAction=5;
		}
		
		/// <summary>
		/// Clears every scene actor slot to x -200 with speed 8 and no spot, then opens form 62
		/// with TIndex as the scene mode.
		/// </summary>
		public static void StartScene(int TIndex) {
			FormTime = 0;
			SceneTime = 0;
			SceneMode = 0;
			SceneHome = -1;
			SceneCount = 0;
			SceneTimeNow = 0;
			SceneTimeMax = 0;
			SceneStringTime = -1;
			SceneStringMode = 0;
			SceneStringMemo = string.Empty;
			EventStringCenter = 1;
			
			HumanSceneMax = 0;
			for(int i = 0; i < HumanSceneX.Length; ++i) {
				HumanSceneX[i]=-200;
				HumanSceneY[i]=0;
				HumanScenePX[i]=-200;
				HumanScenePY[i]=0;
				HumanSceneHuman[i]=-1;
				HumanSceneGraph[i]=0;
				HumanSceneMode[i]=0;
				HumanSceneWalk[i]=0;
				HumanSceneTime[i]=0;
				HumanSceneSpeed[i]=8;
				HumanSceneSpot[i]=-1;
				HumanSceneFukiIndex[i]=0;
				HumanSceneFukiTime[i]=0;
				HumanSceneFukiMode[i]=0;
				HumanSceneFukiPlus[i]=0;
				HumanSceneFukiY[i]=0;
			}
			FormPageNow=0;
			
			SceneMode = TIndex;

			
			SceneTimeNow = 1;
			SceneGraph=3;
			EventGChange(2,SceneGraph);
			ModeForm=62;
		}
		
		/// <summary>
		/// Moves walker t along its route. On arrival it may stop, and it always asks NextTarget
		/// for the next leg from the current point.
		/// </summary>
		public void NextPoint(int t) {
			int tGoal=HumanGoalPoint[t];
			
			// At the goal the walker stops only once within HumanWidthDistan of its target, ending
			// meet modes 1 and 2. A kind 2 walker at point 100 moves on to 101.
			if(HumanNowPoint[t]==tGoal){
				if(Distan(HumanX[t],HumanY[t],HumanPX[t],HumanPY[t])<=HumanWidthDistan){
					if(HumanMeetMode[t]==1||HumanMeetMode[t]==2){
						HumanMeetMode[t]=0;
					}
					HumanStop[t]=1;
					if(HumanNowPoint[t]==100&&HumanSyurui[t]==2){
						HumanNowPoint[t]=101;
					}
				}
			}else if(KaishaOffice==0){
				// With KaishaOffice 0 the points 0 to 3 form a loop, 0 to 1 to 2 to 3 and back to
				// 0.
				if(HumanNowPoint[t]==0){
					HumanNowPoint[t]=1;
				}else if(HumanNowPoint[t]==1){
					HumanNowPoint[t]=2;
				}else if(HumanNowPoint[t]==2){
					HumanNowPoint[t]=3;
				}else if(HumanNowPoint[t]==3){
					HumanNowPoint[t]=0;
				}else if(HumanNowPoint[t]==100){
					if(!(
						tGoal==5||
						tGoal==6||
						tGoal==7||
						tGoal==8||
						tGoal==11||
						tGoal==12||
						tGoal==101
					)){
						HumanNowPoint[t]=66;
					}
				}
			}
			NextTarget(HumanNowPoint[t],t,1);
		}
	}
}
