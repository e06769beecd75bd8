using form;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.util;

namespace main
{
	// The game's shared data: save data, resources and the sound and form calls the forms make through it.
	// The art and sound files are not in the project: every image and sound is a blank placeholder.
	public class AppData
	{
		public class SaveData
		{
			public int[] ints = new int[16];
		}

		public class ImageResource
		{
			public Image[] img;

			public ImageResource(string name, int max)
			{
				img = new Image[max];
				for (int i = 0; i < max; i++)
				{
					img[i] = new Image(name + i);
				}
			}
		}

		public class CommonResource
		{
			public Image img = new Image("com");

			public Sprite[] seb = { new Sprite() };
		}

		public class SoundResource
		{
			public Sound[] sound = new Sound[MyFormBase.DDBGM + MyFormBase.DDSE];

			public SoundResource()
			{
				for (int i = 0; i < sound.Length; i++)
				{
					sound[i] = new Sound(i < MyFormBase.DDBGM ? "bgm" + i : "se" + (i - MyFormBase.DDBGM));
				}
			}
		}

		static readonly AppData instance_ = new AppData();

		public static string[] softLabels_ = { string.Empty, "決定", "戻る", "メニュー", "はい", "いいえ" };

		public SaveData save_ = new SaveData();

		public SaveData sysSave_ = new SaveData();

		public FormBase frmGame_;

		public CommonResource resCom_ = new CommonResource();

		public SoundResource resSound_ = new SoundResource();

		public ImageResource resFloor_ = new ImageResource("floor", MyFormBase.DDFukidasi - MyFormBase.DDFloor);

		public ImageResource resLiveHall_ = new ImageResource("livehall", MyFormBase.DDLiveHallMax);

		public ImageResource resEvent_ = new ImageResource("event", MyFormBase.DDEventMax);

		public ImageResource resRecord_ = new ImageResource("record", MyFormBase.DDRecordMax);

		public ImageResource resInside_ = new ImageResource("inside", MyFormBase.DDInsideMax);

		// The single images the DD* constants index (every index below the sounds at DDSoundS) and the people.
		public ImageResource resSys_ = new ImageResource("dd", MyFormBase.DDSoundS);

		public ImageResource resHuman_ = new ImageResource("human", MyFormBase.DDHumanMax);

		// No DD* constant names these two.
		public Image imgTab_ = new Image("tab");

		public Image imgYorokobi_ = new Image("yorokobi");

		public static AppData GetInstance()
		{
			return instance_;
		}

		public void PlayBgm(int index)
		{
			SoundPlayer.GetInstance().Play(resSound_.sound[index]);
		}

		public void PlaySe(int index)
		{
			SoundPlayer.GetInstance().Play(resSound_.sound[index]);
		}

		public void PlayJingle(int index)
		{
			SoundPlayer.GetInstance().Play(resSound_.sound[index]);
		}

		public bool IsTopForm(FormBase form)
		{
			return FormManager.GetInstance().GetTopForm() == form;
		}
	}
}
