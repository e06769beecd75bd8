/*
 * Checks that StartScene(2) overwrites earlier walker positions and people, resets the scene
 * timers and picks the event image and form mode.
 */
using form;
using main;
using Xunit;

namespace Game.Tests
{
	public class SceneTests : GameTest
	{
		[Fact]
		public void StartSceneResetsTheWalkersAndOpensTheSceneScreen()
		{
			StartForm();
			// Planted values that StartScene must overwrite: walker 31's X becomes -200 and person
			// slot 0 becomes -1.
			MyFormBase.HumanSceneX[31] = 5;
			MyFormBase.HumanSceneHuman[0] = 2;
			MyFormBase.StartScene(2);
			Assert.Equal(2, MyFormBase.SceneMode);
			Assert.Equal(1, MyFormBase.SceneTimeNow);
			Assert.Equal(-1, MyFormBase.SceneHome);
			Assert.Equal(-1, MyFormBase.SceneStringTime);
			Assert.All(MyFormBase.HumanSceneX, x => Assert.Equal(-200, x));
			Assert.All(MyFormBase.HumanSceneHuman, h => Assert.Equal(-1, h));
			Assert.Equal(8, MyFormBase.HumanSceneSpeed[31]);
			Assert.Same(AppData.GetInstance().resEvent_.img[3], MyFormBase.imgEvent);
			Assert.Equal(62, MyFormBase.ModeForm);
		}
	}
}
