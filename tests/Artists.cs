using form;

namespace Game.Tests
{
	// Registers an artist through the catalog call: stats 50, graph 3, concepts 0 (素朴さ) and 2 (クール) as given.
	static class Artists
	{
		internal static int Add(string name, int concept0, int concept2)
		{
			MyFormBase.AddZyumin(MyFormBase.ZyuminMax, 1, 1, 0, name, 3, 0, 20, 1, 0, 1, 0, 0, 0, 50, 50, 50, 50, 50, 50, 50, 100, 0, 0, 0, 0, 0, 0, 0, 0, concept0, 0, concept2, 0, 0, 0, 0, 0, "", "");
			return MyFormBase.ZyuminMax - 1;
		}
	}
}
