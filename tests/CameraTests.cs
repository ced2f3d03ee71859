/*
 * Checks the map camera's panning by drag and arrow keys, its pinch zoom and limits, the battle
 * scene's turning camera, and the fifteen steps that the Return key starts.
 */
using Play;
using UnityEngine;
using Xunit;
using static Session;

public class CameraTests
{
	static Vector3 Camera()
	{
		return GameObject.Find("Main Camera").transform.position;
	}

	[Fact]
	public void DragPansOverTheMapWithinItsBoundsAndArrowKeysSlide()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "drag 100 0");
			// At height 200 a drag moves the camera by -0.8 units per pixel, so 100 gives -80; x
			// stays within ±150 and z within ±75.
			Assert.Equal(-80, Camera().x, 3);
			game.Do("drag 0 50");
			Assert.Equal(-40, Camera().z, 3);
			Assert.Equal(200, Camera().y, 3);
			game.Do("drag -1000 0", "drag 0 1000");
			Assert.Equal(150, Camera().x);
			Assert.Equal(-75, Camera().z);
			game.Do("drag 1000 0", "drag 0 -1000");
			Assert.Equal(-150, Camera().x);
			Assert.Equal(75, Camera().z);

			game.Do("key RightArrow 1");
			// The expected x is one step of 41 × 3 units a second over a single frame time, and
			// the left arrow then leaves it unchanged.
			Assert.Equal(-150 + 41 * 3 * Player.FrameTime, Camera().x, 3);
			game.Do("key LeftArrow 0.1");
			Assert.Equal(-150 + 41 * 3 * Player.FrameTime, Camera().x, 3);
		}
	}

	[Fact]
	public void PinchZoomsWithinItsHeightsAndPausesPanningWhileFingersAreDown()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "pinch 50");
			// Each pinch unit lowers the camera by 2, so 50 takes it from 200 to 100; heights stay
			// between 5.5 and 200.
			Assert.Equal(100, Camera().y, 3);
			Assert.Equal(0, Camera().x);
			game.Do("pinch -50");
			Assert.Equal(150, Camera().y, 3);
			game.Do("pinch -500");
			Assert.Equal(200, Camera().y);
			game.Do("pinch 500");
			Assert.Equal(5.5f, Camera().y);
			game.Do("drag 100 0");
			// Panning scales with height: at 5.5 a drag of 100 gives 100 × 0.8 × 5.5 / 200 = 2.2.
			Assert.Equal(-2.2f, Camera().x, 3);

			game.Do("click Country 3", "click Select", "click YesSelectOnay", "click Stats");
			// Holding a budget arrow stops drags from panning, and a frame after release panning
			// resumes.
			Player.Press(GameObject.Find("SagKucuk"));
			game.Do("wait 0.1", "drag 100 0");
			Assert.Equal(-2.2f, Camera().x, 3);
			Player.Release(GameObject.Find("SagKucuk"));
			game.Do("wait 0.02", "drag 100 0");
			Assert.Equal(-4.4f, Camera().x, 3);
		}
	}

	[Fact]
	public void TheBattleCameraTurnsTwoDegreesASecond()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click Country 3", "click Select", "click YesSelectOnay", "click Country 5", "click NWO", "wait 3", "click Battle", "click YesBattle12", "wait 4", "click Savas");
			Assert.Contains("level loaded: " + Scenes.Battle, game.Do("wait 4"));
			float angle = GameObject.Find("Main Camera").transform.localEulerAngles.y;
			game.Do("wait 5");
			// Five seconds at two degrees a second turn the camera by 10.
			Assert.Equal(angle + 10, GameObject.Find("Main Camera").transform.localEulerAngles.y, 2);
		}
	}

	[Fact]
	public void ReturnRunsFifteenStepsThatGiveCountry90ToOwner50()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "key Return 0.02");
			SavasSecimi steps = Get<SavasSecimi>("EndTurn");
			Assert.Equal(90, Country(90).ulkeSirasi);
			game.Do("wait 10");
			Assert.Equal(50, Country(90).ulkeSirasi);
			Assert.Equal(0, steps.birden15);
			Assert.Equal(0, steps.randomBasladi);
		}
	}
}
