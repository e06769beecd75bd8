using form;

namespace Game.Tests
{
	// Performers, venues and records for jobs 10-14, registered through the job 5 and job 8 calls.
	static class Stage
	{
		// A performer with every stat (stamina too) at para, hired as the next person: returns the person.
		internal static int Hire(string name, int para)
		{
			int zyumin = MyFormBase.ZyuminMax;
			MyFormBase.AddZyumin(zyumin, 2, 1, 0, name, 3, 0, 20, 1, 0, 1, 0, 0, 0, para, para, para, para, para, para, 0, para, 0, 0, 999, 999, 999, 999, 999, 999, 0, 0, 0, 0, 0, 0, 0, 0, "town", "memo");
			return MyFormBase.AddHuman(zyumin, 0);
		}

		// A venue whose crowd is all of type `type`.
		internal static int Venue(int point, int fee, int seats, int type)
		{
			int[] t = new int[8];
			t[type] = 1;
			return MyFormBase.AddLive(point, "Hall", 2, 1, 0, 1, 0, fee, 10, 1, 0, 0, seats, t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], "memo");
		}

		// The screen's selection of a person and the performer behind it.
		internal static void Select(int human)
		{
			MyFormBase.HumanIndex = human;
			MyFormBase.ZyuminIndex = MyFormBase.HumanZyumin[human];
		}
	}
}
