/*
 * Runs the per-person bookkeeping for the game screen out of static parallel arrays, each indexed
 * by a slot number. AddHuman claims the first free Objec slot and the first free Human slot, links
 * the two and resets every per-slot row. DelHuman records the retiree, unlinks artist and Hanbai
 * entries and frees both slots. AddEvent, AddMessage and AddOnpu each fill the first free entry of
 * their queue and drop the request without notice when the queue is full. ActionPlay, Atan2 and
 * Distan are pure integer helpers, and AddKaiwa wraps and pages dialogue text into KaiwaLine
 * before switching ModeForm to 14.
 */
using System;
using kairo.util;
using kairo.unity.ui;
using kairo.unity.form;
using kairo.unity.util;
using java.lang;
using java.util;

namespace form
{
	public partial class MyFormBase:FormBase
	{
		/// <summary>
		/// Fills a five-slot array for the given mode and tick and returns only slot TPoint, so
		/// TPoint must be 0 to 4. Slot 4 becomes 1 when the action has ended, slot 2 is a frame
		/// number, slot 0 is the fan value in mode 1 and slot 3 the table value in mode 6. Any
		/// other mode returns 0. Example: mode 1 at TTime 25 gives 25/10%2 = 0, so slot 2 is 22 and
		/// slot 0 is 12.
		/// </summary>
		public static  int ActionPlay(int TMode,int TTime,int TPoint){
			int[] n=new int[5];
//ライブのアクションのモードによるアクション処理
			if(TMode==0){
//ライブを見に来る(上昇)
				n[4]=1;
			}
//ライブは行っているか
			if(TMode==1){
//歌う
				if(TTime < 40){
					// Before tick 40 the frame switches between 22 and 23 every 10 ticks. After
					// tick 80 no branch matches, so the frame falls back to 0.
					if(TTime/10%2==0){
						n[2]=22;
					}else{
						n[2]=23;
					}
				}else if(TTime <= 44){
					n[2]=28;
				}else if(TTime <= 52){
					n[2]=23;
				}else if(TTime <= 60){
					n[2]=24;
				}else if(TTime <= 64){
					n[2]=27;
				}else if(TTime <= 71){
					n[2]=6;
				}else if(TTime <= 74){
					n[2]=9;
				}else if(TTime <= 77){
					n[2]=0;
				}else if(TTime <= 80){
					n[2]=3;
				}
//うちわ
				if(TTime < 40){
					// Rises from 0 to 19 over ticks 0 to 39, then falls from 20 to 1 over ticks 40
					// to 79. At TTime 60 it is 20-(20/2) = 10, and from tick 80 on it stays 0.
					n[0]=TTime/2;
				}else if(TTime < 80){
					n[0]=20-(TTime-40)/2;
				}
//ライブ終了
				if(TTime >= 80){
					n[4]=1;
				}
			}
			// Cycles through four frames, each held for 10 ticks, and ends at tick 40. For example
			// TTime 25 gives 25/10%4 = 2, which is frame 12.
			if(TMode==2){
//との交流
				if(TTime/10%4==0){
					n[2]=22;
				}else if(TTime/10%4==1){
					n[2]=23;
				}else if(TTime/10%4==2){
					n[2]=12;
				}else if(TTime/10%4==3){
					n[2]=13;
				}
				if(TTime >= 40){
					n[4]=1;
				}
			}
			// Only two of the four phases set a frame. Because the mode ends at tick 20, only
			// phases 0 and 1 are reached before the end flag.
			if(TMode==3){
//カラオケ
				if(TTime/10%4==0){
					n[2]=28;
				}else if(TTime/10%4==1){
					n[2]=27;
				}
				if(TTime >= 20){
					n[4]=1;
				}
			}
			// Steps every 4 ticks through frames 15, 3, 20 and 3, and ends at tick 16.
			if(TMode==4){
//セッション
				if(TTime/4%4==0){
					n[2]=15;
				}else if(TTime/4%4==1){
					n[2]=3;
				}else if(TTime/4%4==2){
					n[2]=20;
				}else if(TTime/4%4==3){
					n[2]=3;
				}
				if(TTime >= 16){
					n[4]=1;
				}
			}
			// Holds frame 3 for the first 20 ticks of each 40-tick cycle and frame 21 for the
			// rest. The mode ends at tick 40.
			if(TMode==5){
//チューニング
				if(TTime/20%2==0){
					n[2]=3;
				}else if(TTime/20%2==1){
					n[2]=21;
				}
				if(TTime >= 40){
					n[4]=1;
				}
			}
			if(TMode==6){
//ノリノリ
				int[] NoriNori = new int[]{ 1,2,2,3,4,5,6,7,8,8,9,9,9,8,8,7,6,5,4,3,2,2,1,1 };
				// Loops the 24-entry table, so TTime 30 reads index 6, which holds 6.
				n[3]=NoriNori[TTime % NoriNori.Length];
				n[2]=24;
				// Overrides the table at the last two ticks: 95 would read index 23, which holds
				// 1, but it is forced to 2, and 96 is forced to 1.
				if(TTime == 95){
					n[3]=2;
				}
				if(TTime == 96){
					n[3]=1;
				}
				if(TTime >= 96){
					n[4]=1;
				}
			}
			// Works in 4-tick steps. Steps 3 to 7 hold frame 19 and steps 11 to 15 hold frame 29.
			// The end flag is set at tick 64, which is step 16.
			if(TMode==7){
//まったり
				if(TTime/4 == 0){
					n[2]=6;
				}else if(TTime/4 == 1){
					n[2]=9;
				}else if(TTime/4 == 2){
					n[2]=0;
				}else if(TTime/4 >= 3 && TTime/4<8){
					n[2]=19;
				}else if(TTime/4 == 8){
					n[2]=6;
				}else if(TTime/4 == 9){
					n[2]=9;
				}else if(TTime/4 == 10){
					n[2]=0;
				}else if(TTime/4>= 11 && TTime/4<16){
					n[2]=29;
				}
				if(TTime >= 64){
					n[4]=1;
				}
			}
			// A TPoint outside 0 to 4 throws IndexOutOfRangeException.
			return n[TPoint];
		}
		/// <summary>
		/// The sound plays only when the new index is lower than the stored one and both MainMode
		/// and ModeForm are 0. The help event with index 2 is queued only once, guarded by
		/// HelpTalk[2].
		/// </summary>
		public void CallHumanFireOn(int THumanIndex,int TFireIndex){
			
			if(HumanFire[THumanIndex] > TFireIndex && MainMode == 0 && ModeForm == 0){
				SoundPlay(1, 9);
			}
			// The cast to sbyte wraps any value outside -128 to 127.
			HumanFire[THumanIndex]=(sbyte)TFireIndex;
			HumanZenkaiFireDay[THumanIndex]=TimeDay;
			if(HelpTalk[2]==0){
				HelpTalk[2]=1;
				AddEvent(14,2,THumanIndex);
			}
		}
		public static void CallHumanFireOff(int THumanIndex){
			HumanFire[THumanIndex]=0;
		}
		/// <summary>
		/// Mode 0 moves the person straight to target TPos. Every other mode updates only
		/// HumanPX/HumanPY and leaves HumanX/HumanY where they are.
		/// </summary>
		public void NextTarget(int TPos,int THumanIndex,int TMode){
			if(TMode==0){
				HumanX[THumanIndex]=TargetX[TPos];
				HumanY[THumanIndex]=TargetY[TPos];
			}
			HumanPX[THumanIndex]=TargetX[TPos];
			HumanPY[THumanIndex]=TargetY[TPos];
		}
		
		/// <summary>
		/// Returns an integer angle from point 1 to point 2 in the range 0 to 359. The y difference
		/// is negated so that a smaller y counts as positive. The larger of |dx| and |dy| is scaled
		/// to 15, so both atantbl indices stay within 0 to 15. Identical points return 0.
		/// </summary>
		public static int Atan2(int tx1,int ty1,int tx2,int ty2){ 
			int i;
			int t;
			t=-tx1+tx2; 
			i=-( -ty1+ty2); 
			if(t==0 && i==0){
				t=0;
			}else{
				int tt=t; 
				int ti=i; 
				if(tt < 0){
					tt=-tt;
				}
				if(ti < 0){
					ti=-ti;
				}
				if(tt >= ti){
					// Integer division truncates toward zero. Example: dx 10 and dy -3 give i = 3
					// after negation, then t = 15 and i = 3*15/10 = 4.
					t=t*15/tt; 
					i=i*15/tt;
				}else{
					t=t*15/ti; 
					i=i*15/ti;
				}
				// The table covers one quadrant, and the value is scaled by 360/4096. The other
				// quadrants mirror it as 180 minus the angle, 180 plus the angle and 360 minus the
				// angle.
				if(t>=0 && i>=0){
					t=atantbl[i][t]*360/4096; 
				}else if(t<0 && i>=0){
					t=-atantbl[i][-t]*360/4096+180; 
				}else if(t<0 && i<0){
					t=atantbl[-i][-t]*360/4096+180; 
				}else if(t>=0 && i<0){
					t=-atantbl[-i][t]*360/4096+360; 
				} 
			} 
			// Folds a result of exactly 360 back to 0.
			t=t%360;
			return(t); 
		}
		/// <summary>
		/// Returns the Manhattan distance |dx|+|dy|. For example, (0,0) to (3,-4) gives 7.
		/// </summary>
		public static int Distan(int tx1,int ty1,int tx2,int ty2){ 
			int i,t;
			i=0;
			t=-tx1+tx2;
			i=-( -ty1+ty2);
			if(t==0 && i==0){
				i=0;
			}else{
				int tt=t; 
				int ti=i; 
				if(tt < 0){
					tt=-tt;
				}
				if(ti < 0){
					ti=-ti;
				}
				i=tt+ti;
			}
			return(i); 
		}
		
		
		
		/// <summary>
		/// The Zyumin index is added to ZyuminRetirement and the artist's unit list is cleared even
		/// when the slot is not enabled. When HumanArtist returns -1, the loop condition skips the
		/// unit clearing.
		/// </summary>
		public static  void DelHuman(int THuman){
			UnitFlag=1;
			ZyuminRetirement[ZyuminRetirementMax]=(sbyte)(HumanZyumin[THuman]);
			ZyuminRetirementMax++;
			int TArtist=HumanArtist(THuman);
			for(int i=0; TArtist>=0 && i<UnitZyumin[TArtist].Length; i++){
				UnitZyumin[TArtist][i]=-1;
			}
			if(HumanEnabled[THuman] > 0){
				if(HelpTalk[7]==0){
					HelpTalk[7]=1;
					AddEvent(14,7,HumanZyumin[THuman]);
				}
				// This must run before HumanZyumin is set to -1 further down, because the message
				// and ZyuminEnabled both read it.
				AddMessage(LT("<0>さんが引退", ZyuminName[HumanZyumin[THuman]]),ZyuminGraph[HumanZyumin[THuman]]);
				ZyuminEnabled[HumanZyumin[THuman]]=5;
				// Unlinks every artist entry that points at this person, not only the first one.
				for(int i=0; i<ArtistHuman.Length; i++){
					if(THuman==ArtistHuman[i]){
						ArtistHuman[i]=-1;
					}
				}
				// Human and Hanbai are linked in both directions, so both sides are cleared
				// together.
				if(HumanHanbai[THuman]>=0){
					HanbaiHuman[HumanHanbai[THuman]]=-1;
					HumanHanbai[THuman]=-1;
				}
				HumanEnabled[THuman]=0;
				HumanZyumin[THuman]=-1;
				HumanNewCDTime[THuman]=0;
				HumanNewCDNow[THuman]=0;
				HumanNewCDMax[THuman]=0;
				// Frees the paired Objec slot through HumanObjec, which itself is left unchanged.
				// ObjecRefresh flags the change.
				ObjecEnabled[HumanObjec[THuman]]=0;
				ObjecFukidasiTime[HumanObjec[THuman]]=0;
				ObjecFukidasiMode[HumanObjec[THuman]]=0;
				ObjecRefresh=1;
			}
		}
		/// <summary>
		/// Returns the new Human index, or -1 when either the Objec pool or the Human pool has no
		/// slot with an enabled value of 0. In that case no slot is touched, but ObjecIndex and
		/// HumanIndex keep the scan result. The Human scan runs over HumanTime.Length while testing
		/// HumanEnabled.
		/// </summary>
		public static  int AddHuman(int TZyumin,int TSyurui){
			int Ret=-1;
			ObjecIndex=-1;
			for(int i=0; i<ObjecEnabled.Length; i++){
				if(ObjecEnabled[i]==0){
					ObjecIndex=i;
					break;
				}
			}
			HumanIndex=-1;
			for(int i=0; i<HumanTime.Length; i++){
				if(HumanEnabled[i]==0){
					HumanIndex=i;
					break;
				}
			}
			if(ObjecIndex>=0 && HumanIndex>=0){
				if(HelpTalk[14]==1){
					HelpTalk[14]=0;
				}
				HumanEnabled[HumanIndex]=1;
				ZyuminEnabled[TZyumin]=3;
				ZyuminHuman[TZyumin]=(sbyte)(HumanIndex);
				ZyuminSyozokuMonth[TZyumin]=1;
				for(int i=0; i<ZyuminSyogoLevel[TZyumin].Length; i++){
					ZyuminSyogoLevel[TZyumin][i]=0;
				}
				HumanZyumin[HumanIndex]=(sbyte)TZyumin;
				HumanSyurui[HumanIndex]=TSyurui;
				HumanStop[HumanIndex]=(byte)0;
				HumanRecord[HumanIndex]=-1;
				HumanZenkaiLive[HumanIndex]=0;
				HumanYearUriage[HumanIndex]=0;
				HumanDataYoyaku[HumanIndex]=(byte)0;
				HumanCDMax[HumanIndex]=0;
				HumanZenkaiFireDay[HumanIndex]=TimeDay;
				// Several loops take their width from row 0, so these jagged arrays are assumed to
				// have rows of equal length.
				for(int i=0; i<HumanEigyoMax[0].Length; i++){
					HumanEigyoMax[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanEigyoNew[0].Length; i++){
					HumanEigyoNew[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanPara[0].Length; i++){
					HumanPara[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanNewCDZyumin[0].Length; i++){
					HumanNewCDZyumin[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanEigyoWait[0].Length; i++){
					HumanEigyoWait[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanCDName[0].Length; i++){
					HumanCDName[HumanIndex][i]=string.Empty;
					HumanCDUriage[HumanIndex][i]=0;
					HumanCDRieki[HumanIndex][i]=0;
					HumanCDThemaIndex[HumanIndex][i]=(byte)0;
					HumanCDThemaLevel[HumanIndex][i]=(byte)0;
					HumanCDDay[HumanIndex][i]=0;
					HumanCDTopChart[HumanIndex][i]=(byte)0;
					for(int j=0; j<HumanCDPara[0][0].Length; j++){
						HumanCDPara[HumanIndex][i][j]=0;
					}
				}
				for(int i=0; i<HumanLiveMax[HumanIndex].Length; i++){
					HumanLiveMax[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanNewCDConcept[HumanIndex].Length; i++){
					HumanNewCDConcept[HumanIndex][i]=0;
				}
				for(int i=0; i<HumanNewCDZenkaiThema[0].Length; i++){
					HumanNewCDZenkaiThema[HumanIndex][i]=(sbyte)(-1);
				}
				HumanFire[HumanIndex]=0;
				HumanKakoNinki[HumanIndex]=0;
				// Sums eight entries of ZyuminNinki[TZyumin]. i%4 selects the first index and i/4
				// the second, so i = 5 reads [1][1].
				for(int i=0; i<4*2; i++){
					HumanKakoNinki[HumanIndex]+=ZyuminNinki[TZyumin][i%4][i/4];
				}
				HumanHanbai[HumanIndex]=-1;
				HumanNewCDTime[HumanIndex]=0;
				HumanNewCDNow[HumanIndex]=0;
				HumanNewCDMax[HumanIndex]=(byte)0;
				HumanNewCDKitai[HumanIndex]=0;
				HumanNewCDThemaIndex[HumanIndex]=(byte)0;
				HumanNewCDThemaLevel[HumanIndex]=(byte)0;
				// Starts from column 7 of ZyuminParaNow and adds 40 for each goods item with
				// GoodsEnabled 4 and GoodsKouka 1. A base of 60 with two such items gives a
				// maximum of 140, and the current value starts at half of that, 70, cast to byte.
				HumanKiryokuMax[HumanIndex]=ZyuminParaNow[HumanZyumin[HumanIndex]][7];
				for(int i=0; i<GoodsMax; i++){
					if(GoodsEnabled[i]==4 && GoodsKouka[i]==1){
						HumanKiryokuMax[HumanIndex]+=40;
					}
				}
				HumanKiryokuNow[HumanIndex]=(byte)(HumanKiryokuMax[HumanIndex]/2);
				HumanYarukiNow[HumanIndex]=40;
				HumanMuzukasiMax[HumanIndex]=(byte)0;
				HumanObjec[HumanIndex]=(short)(ObjecIndex);
				ObjecHuman[ObjecIndex]=(short)(HumanIndex);
				// The person starts at -500,-500, and the previous position matches it so there is
				// no movement from a stale point.
				HumanX[HumanIndex]=-500;
				HumanY[HumanIndex]=-500;
				HumanPX[HumanIndex]=HumanX[HumanIndex];
				HumanPY[HumanIndex]=HumanY[HumanIndex];
				ObjecX[ObjecIndex]=-30;
				ObjecWX[ObjecIndex]=20;
			
				ObjecWY[ObjecIndex]=30;
				for(int i=0; i<HumanAverageX[HumanIndex].Length; i++){
					HumanAverageX[HumanIndex][i]=0;
					HumanAverageY[HumanIndex][i]=0;
				}
				ObjecVisible[ObjecIndex]=1;
				ObjecEnabled[ObjecIndex]=1;
				ObjecSY[ObjecIndex]=28;
				ObjecSyurui[ObjecIndex]=0;
				ObjecRefresh=1;
				// ObjecMax and HumanMax only ever grow, so each acts as a high-water mark for
				// loops over the used slots.
				if(ObjecIndex+1 > ObjecMax){
					ObjecMax=ObjecIndex+1;
				}
				Ret=HumanIndex;
				if(HumanIndex+1 > HumanMax){
					HumanMax=HumanIndex+1;
				}
			}
			// On success this resets the UnitZyumin row and UnitName at ArtistIndex, which this
			// method does not set.
			if(Ret>=0){
				for(int i=0; i<UnitZyumin[ArtistIndex].Length; i++){
					UnitZyumin[ArtistIndex][i]=-1;
				}
				UnitName[ArtistIndex]=LT("<0>ｵｰﾙｽﾀｰｽﾞ", ZyuminName[TZyumin]);
			}
			
			return Ret;
		}
		/// <summary>
		/// Linear search over the first ArtistMax entries. It returns the first artist that holds
		/// THuman, or -1 if none does.
		/// </summary>
		public static  int HumanArtist(int THuman){
			int Ret=-1;
			for(int i=0; i<ArtistMax; i++){
				if(ArtistHuman[i]==THuman){
					Ret=i;
					break;
				}
			}
			return Ret;
		}
		/// <summary>
		/// EventMode 0 marks a free slot. A full queue drops the event, and a T_Mode of 0 would
		/// leave the slot looking free.
		/// </summary>
		public static  void AddEvent(int T_Mode,int T_Temp,int T_Temp2){
			for(int i=0; i<EventMode.Length; i++){
				if(EventMode[i]==0){
					EventMode[i]=(short)T_Mode;
					EventTemp[i]=T_Temp;
					EventTemp2[i]=T_Temp2;
					break;
				}
			}
		}
		public static  void AddMessage(string TText){
			AddMessage(TText,-1);
		}
		/// <summary>
		/// A message lives for 96 ticks. MessageMaxTime keeps the starting value, while MessageTime
		/// later counts down to 0, which frees the slot.
		/// </summary>
		public static  void AddMessage(string TText,int TGraph){
			
			for(int i=0; i<MessageTime.Length; i++){
				if(MessageTime[i]==0){
					MessageText[i]=(TText);
					MessageTime[i]=96;
					MessageMaxTime[i]=MessageTime[i];
					MessageGraph[i]=TGraph;
					break;
				}
			}
		}
		/// <summary>
		/// wait is cast to short, and a wait of 0 leaves the slot looking free.
		/// </summary>
		public static  void AddMessage(string TText,int TGraph,int wait){
			
			for(int i=0; i<MessageTime.Length; i++){
				if(MessageTime[i]==0){
					MessageText[i]=(TText);
					MessageTime[i]=(short)wait;
					MessageMaxTime[i]=MessageTime[i];
					MessageGraph[i]=TGraph;
					break;
				}
			}
		}
		/// <summary>
		/// Stores the position multiplied by 10, while the power values are stored unscaled.
		/// Returns the slot index, or -1 when every slot is in use.
		/// </summary>
		public static  int AddOnpu(int x,int y,int TPowerX,int TPowerY,int TSyurui,int TZyumyo){
			int Re=-1;
			for(int i=0; i<OnpuEnabled.Length; i++){
				if(OnpuEnabled[i]==0){
					Re=i;
					break;
				}
			}
			if(Re>=0){
				OnpuEnabled[Re]=(byte)1;
				OnpuJump[Re]=(byte)0;
				OnpuX[Re]=(int)(x*10);
				OnpuY[Re]=(int)(y*10);
				OnpuPowerX[Re]=TPowerX;
				OnpuPowerY[Re]=TPowerY;
				OnpuSyurui[Re]=TSyurui;
				OnpuZyumyo[Re]=TZyumyo;
			}
			return(Re);
		}

		
		/// <summary>
		/// Defaults: window on, width 14, height 4, the name "-2" (replaced by the default speaker)
		/// and face -2.
		/// </summary>
		public static  void AddKaiwa(string TK,int TModori){
			AddKaiwa(TK,TModori,1,14,4,"-2",-2);
		}
		public static  void AddKaiwa(string TK,int TModori,int TWindow,int TWidth,int THeight){
			AddKaiwa(TK,TModori,TWindow,TWidth,THeight,"",-1);
		}
		public static  void AddKaiwa(string TK,int TModori,int TWindow,int TWidth,int THeight,string TName){
			AddKaiwa(TK,TModori,TWindow,TWidth,THeight,TName,-1);
		}
		/// <summary>
		/// Breaks TK into KaiwaLine. "|" forces a new line, and "/" forces a new page by padding
		/// with blanks to a multiple of THeight. On return KaiwaMax is the line count, followed by
		/// one blank page. Text and its page padding must fit in 80 entries.
		/// </summary>
		public static  void AddKaiwa(string TK,int TModori,int TWindow,int TWidth,int THeight,string TName,int TFaceG){
			Canvas c = Canvas.GetInstance();
			Font TF=font_;
			TK=LT(TK);
			int i,j;
			int b=0;
			KaiwaMax=0;
			KeyPress=0;
			KaiwaNextNews=-1;
			KaiwaName=TName;
			if(KaiwaName.Equals("-2")){
				KaiwaName=LT("秘山ひしょ子");
			}
			KaiwaFaceG=TFaceG;
			// A new array each call, filled with "" so that later += and blank lines never meet
			// null.
			KaiwaLine=new string[80];
			for(int k=0; k<KaiwaLine.Length; k++){
				if(KaiwaLine[k]==null){
					KaiwaLine[k]="";
				}
			}
			if(!En()){
				
				// Wraps character by character; j marks the start of the current line.
				for(i=0,j=0; b==0; i++){
					if(i>=(int)StringEx.Length(TK)){
						KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
						b=1;
					}else if(StringEx.SubstringJ(TK,i,i+1).Equals("|")){
						KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
						j=i+1;
					}else if(StringEx.SubstringJ(TK,i,i+1).Equals("/")){
						KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
						
						// Example: with THeight 4, a page break after the fifth line gives 5%4 =
						// 1, so 3 blanks are added and the next line starts at index 8.
						if(KaiwaMax%THeight != 0){
							int Num=THeight-KaiwaMax%THeight;
							for(int k=0; k<Num; k++){
								KaiwaLine[KaiwaMax++]="";
							}
						}
						j=i+1;
					}else if(TF.StringWidth(StringEx.SubstringJ(TK,j,i)) >= TWidth*12){
						if(TF.StringWidth(StringEx.SubstringJ(TK,j,i)) > TWidth*12){
							KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i-1);
							j=i-1;
						}else{
							KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
							j=i;
						}
					}
				}
				
			}else{
				// The word-wrap path measures at font size 12 and restores the old size
				// afterwards.
				int o=TF.GetSize();
				TF.SetSize(12,true);
				// Spaces become tabs so that one split yields words. Each word is then split on
				// "|" and later on "/", with the separator kept as its own token and the trailing
				// copy removed.
				TK=TK.Replace(" " ,"\t");
				string[] TS=StringUtil.Split(TK,"\t");
				Vector<string> TV=new Vector<string>();
				for(int k=0; k<TS.Length; k++){
					string TS2=TS[k];
					string[] TS3=StringUtil.Split(TS2,"|");
					for(int l=0; l<TS3.Length; l++){
						TV.AddElement(TS3[l]);
						TV.AddElement("|");
					}
					if(TV.Size() > 0){
						TV.RemoveElementAt(TV.Size()-1);
					}
				}
				Vector<string> TV2=new Vector<string>();
				for(int k=0; k<TV.Size(); k++){
					string TLine=(string)TV.ElementAt(k);
					string[] TS2=StringUtil.Split(TLine,"/");
					for(int l=0; l<TS2.Length; l++){
						TV2.AddElement(TS2[l]);
						TV2.AddElement("/");
					}
					if(TV2.Size() > 0){
						TV2.RemoveElementAt(TV2.Size()-1);
					}
				}
				int TW=0,TW2;
				for(int k=0; k<TV2.Size(); k++){
					string TN=(string)TV2.ElementAt(k);
					if(TN.Equals("|")){
						KaiwaMax=KaiwaMax+1;
						TW=0;
					}else if(TN.Equals("/")){
						KaiwaMax=KaiwaMax+1;
						if(KaiwaMax%THeight != 0){
							int Num=THeight-KaiwaMax%THeight;
							for(int l=0; l<Num; l++){
								KaiwaLine[KaiwaMax++]="";
							}
						}
						TW=0;
					}else{
						TW2=TF.StringWidth(TN);
						TW=TW+TW2;
						// TW already includes the new word when it is checked. At TWidth 14 a word
						// that would push past 165 pixels starts the next line.
						if(TW > (int)(TWidth*11.8)){
							KaiwaMax=KaiwaMax+1;
							KaiwaLine[KaiwaMax]=TN+" ";
							TW=TF.StringWidth(TN+" ");
						}else{
							if(KaiwaLine[KaiwaMax]==null){
								KaiwaLine[KaiwaMax]="";
							}
							KaiwaLine[KaiwaMax]+=TN+" ";
							TW+=TF.StringWidth(" ");
						}
					}
				}
				// Turns the index of the last line into a line count.
				KaiwaMax=KaiwaMax+1;
				TF.SetSize(o,true);
			}
			// Adds one blank page after the text.
			for(int k=0; k<THeight; k++){
				KaiwaLine[KaiwaMax+k]="";
			}
			KaiwaPage=0;
			KaiwaMoforiForm=TModori;
			if(TWindow==1){
				ModeForm=14;
			}
		}
		
		public static void AddKaiwa(Graphics g, string TK,int TModori){
			AddKaiwa(g,TK,TModori,1,14,4,"-2",-2);
		}
		public static  void AddKaiwa(kairo.unity.ui.Graphics g,string TK,int TModori,int TWindow,int TWidth,int THeight){
			AddKaiwa(g,TK,TModori,TWindow,TWidth,THeight,"",-1);
		}
		public static  void AddKaiwa(kairo.unity.ui.Graphics g,string TK,int TModori,int TWindow,int TWidth,int THeight,string TName){
			AddKaiwa(g,TK,TModori,TWindow,TWidth,THeight,TName,-1);
		}
		/// <summary>
		/// Same logic as the overload without Graphics, but the font comes from g and is also
		/// stored in font_, which that overload reads.
		/// </summary>
		public static  void AddKaiwa(kairo.unity.ui.Graphics g,string TK,int TModori,int TWindow,int TWidth,int THeight,string TName,int TFaceG){
			Canvas c = Canvas.GetInstance();
			Font TF=g.GetFont(null);
			font_=g.GetFont(null);
			TK=LT(TK);
			int i,j;
			int b=0;
			KaiwaMax=0;
			KeyPress=0;
			KaiwaNextNews=-1;
			KaiwaName=TName;
			if(KaiwaName.Equals("-2")){
				KaiwaName=LT("秘山ひしょ子");
			}
			KaiwaFaceG=TFaceG;
			KaiwaLine=new string[80];
			for(int k=0; k<KaiwaLine.Length; k++){
				if(KaiwaLine[k]==null){
					KaiwaLine[k]="";
				}
			}
			if(!En()){
				
				for(i=0,j=0; b==0; i++){
					if(i>=(int)StringEx.Length(TK)){
						KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
						b=1;
					}else if(StringEx.SubstringJ(TK,i,i+1).Equals("|")){
						KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
						j=i+1;
					}else if(StringEx.SubstringJ(TK,i,i+1).Equals("/")){
						KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
						
						if(KaiwaMax%THeight != 0){
							int Num=THeight-KaiwaMax%THeight;
							for(int k=0; k<Num; k++){
								KaiwaLine[KaiwaMax++]="";
							}
						}
						j=i+1;
					}else if(TF.StringWidth(StringEx.SubstringJ(TK,j,i)) >= TWidth*12){
						if(TF.StringWidth(StringEx.SubstringJ(TK,j,i)) > TWidth*12){
							KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i-1);
							j=i-1;
						}else{
							KaiwaLine[KaiwaMax++]=StringEx.SubstringJ(TK,j,i);
							j=i;
						}
					}
				}
				
			}else{
				int o=TF.GetSize();
				TF.SetSize(12,true);
				TK=TK.Replace(" " ,"\t");
				string[] TS=StringUtil.Split(TK,"\t");
				Vector<string> TV=new Vector<string>();
				for(int k=0; k<TS.Length; k++){
					string TS2=TS[k];
					string[] TS3=StringUtil.Split(TS2,"|");
					for(int l=0; l<TS3.Length; l++){
						TV.AddElement(TS3[l]);
						TV.AddElement("|");
					}
					if(TV.Size() > 0){
						TV.RemoveElementAt(TV.Size()-1);
					}
				}
				Vector<string> TV2=new Vector<string>();
				for(int k=0; k<TV.Size(); k++){
					string TLine=(string)TV.ElementAt(k);
					string[] TS2=StringUtil.Split(TLine,"/");
					for(int l=0; l<TS2.Length; l++){
						TV2.AddElement(TS2[l]);
						TV2.AddElement("/");
					}
					if(TV2.Size() > 0){
						TV2.RemoveElementAt(TV2.Size()-1);
					}
				}
				int TW=0,TW2;
				for(int k=0; k<TV2.Size(); k++){
					string TN=(string)TV2.ElementAt(k);
					if(TN.Equals("|")){
						KaiwaMax=KaiwaMax+1;
						TW=0;
					}else if(TN.Equals("/")){
						KaiwaMax=KaiwaMax+1;
						if(KaiwaMax%THeight != 0){
							int Num=THeight-KaiwaMax%THeight;
							for(int l=0; l<Num; l++){
								KaiwaLine[KaiwaMax++]="";
							}
						}
						TW=0;
					}else{
						TW2=TF.StringWidth(TN);
						TW=TW+TW2;
						if(TW > (int)(TWidth*11.8)){
							KaiwaMax=KaiwaMax+1;
							KaiwaLine[KaiwaMax]=TN+" ";
							TW=TF.StringWidth(TN+" ");
						}else{
							if(KaiwaLine[KaiwaMax]==null){
								KaiwaLine[KaiwaMax]="";
							}
							KaiwaLine[KaiwaMax]+=TN+" ";
							TW+=TF.StringWidth(" ");
						}
					}
				}
				KaiwaMax=KaiwaMax+1;
				TF.SetSize(o,true);
			}
			for(int k=0; k<THeight; k++){
				KaiwaLine[KaiwaMax+k]="";
			}
			KaiwaPage=0;
			KaiwaMoforiForm=TModori;
			if(TWindow==1){
				ModeForm=14;
			}
		}
		
		
		public void  CommonCode(int TIndex){
			CommonCode(TIndex,0,0);
		}
		/// <summary>
		/// The body is empty, so calls through either overload have no effect.
		/// </summary>
		public void  CommonCode(int TIndex,int TPara0,int TPara1){
		}
		
		public void CallBandLevelEnd(){
			SoundPlay(0, -1);
			// Adds BandUpParaNow[0..3] into ZyuminParaTuika columns 9, 10, 4 and 5, in that order.
			int[] PBandNum=new int[]{ 9,10, 4, 5 };
			for(int i=0; i<4; i++){
				ZyuminParaTuika[ZyuminIndex][PBandNum[i]]+=BandUpParaNow[i];
			}
			// Switches to form 51 and loads it before the dialogue, which returns to that same
			// form.
			ModeForm=51;
			LoadForm(ModeForm);
			string TK=(LT("",OfficeName));
			TK+=LT("/また私の持ち味である、|");
			int Num=0;
			for(int i=0; i<ConceptName.Length; i++){
				if(ZyuminConceptMoto[ZyuminIndex][i]>0){
					// Each concept with a positive ZyuminConceptMoto value gains 1+Rndm(2) and is
					// capped at 10, so 9 plus 2 becomes 10.
					ZyuminConceptMoto[ZyuminIndex][i]+=1+Rndm(2);
					if(ZyuminConceptMoto[ZyuminIndex][i]>10){
						ZyuminConceptMoto[ZyuminIndex][i]=10;
					}
					TK+=(LT(ConceptName[i]));
					// The first concept named is followed by "と" and each later one by "も".
					if(Num==0){
						TK+=LT("と");
					}else{
						TK+=LT("も");
					}
					Num++;
				}
			}
			TK+=LT("成長できました。ぜひ作詞作曲でご指名下さい。");
			AddKaiwa(TK,ModeForm,1,14,4,ZyuminName[ZyuminIndex],ZyuminGraph[ZyuminIndex]);
		}
	}
}
