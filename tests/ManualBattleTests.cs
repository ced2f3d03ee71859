/*
 * Each test runs the War commands to reach the battle scene, then pins budgets or positions
 * directly on components so the outcome is fixed. The values that cross each level load are
 * checked on the DontDestroy component of DontDestroyObject and in PlayerPrefs. After returning,
 * the map's components are looked up again, because a level load replaces the objects found before
 * it. Bar reads BarMavi's x scale: the tests show 5 at the start, 10 on a victory and 0 on a
 * defeat.
 */
using UnityEngine;
using Xunit;
using static Session;

public class ManualBattleTests
{
	// Country 3 chosen; war declared on Country 5, whose budget scan has ended.
	static readonly string[] War = { "wait 1", "click Country 3", "click Select", "click YesSelectOnay", "click Country 5", "click NWO", "wait 3", "click Battle", "click YesBattle12", "wait 4" };

	/// <summary>
	/// The getter searches by name on every read, so it returns whatever object carries that name
	/// after a level load.
	/// </summary>
	static DontDestroy Kept { get { return Get<DontDestroy>("DontDestroyObject"); } }

	static float Bar { get { return GameObject.Find("BarMavi").transform.localScale.x; } }

	[Fact]
	public void AWonBattleReturnsToTheMapWithItsResultApplied()
	{
		using (Session game = new Session())
		{
			game.Do(War);
			OyunBasladi you = Get<OyunBasladi>("Cube");
			UlkeSirasi enemy = Country(5);
			enemy.askeriButce10 = 60;
			enemy.devrimOlasiligi5 = 95;
			float budget = you.askeriButce, war = you.askeriButceSavas, population = you.population, world = you.populationW;
			float enemyWar = enemy.askeriButceSavas, enemyPopulation = enemy.population;
			// At 3.32 s the per-country PlayerPrefs writes have reached 167population but not
			// 168population, and the level has not loaded yet; 0.02 s later it has.
			Assert.DoesNotContain("BattleGame", game.Do("click Savas", "wait 3.32"));
			Assert.True(PlayerPrefs.HasKey("167population") && !PlayerPrefs.HasKey("168population"));
			Assert.Contains("level loaded: BattleGame", game.Do("wait 0.02"));
			// These PlayerPrefs keys carry the enemy's number, your number and that country's dost
			// value into the battle scene.
			Assert.True(PlayerPrefs.GetInt("battleUlkeSirasi") == 5 && PlayerPrefs.GetInt("CubeUlkeSirasi") == 3 && PlayerPrefs.GetInt("5dost") == 2);
			// dusmanButce takes the 60 set on askeriButce10 just above, and battleGiris is 1 while
			// a battle is running.
			Assert.True(Kept.senButce == budget && Kept.senButceSavas == war && Kept.dusmanButce == 60 && Kept.dusmanButceSavas == enemyWar && Kept.battleGiris == 1);

			// One tap on Plane1 fills the bar to 10, which ends the battle with durum 1 and the
			// victory texture.
			game.Do("click Plane1");
			Assert.Equal(10, Bar);
			Assert.Equal(1, Kept.durum);
			Assert.True(Shown("MenuSONUC") && Clickable("Okay"));
			Assert.Equal("MenuSONUC.victory", Look("MenuSONUC"));
			game.Do("click Okay");
			Assert.Equal("Aydinlanma.kararma", Look("Aydinlanma"));
			// The return to the map loads between 0.6 and 0.64 s after Okay, while Aydinlanma
			// shows its kararma texture.
			Assert.DoesNotContain("World War III", game.Do("wait 0.6"));
			Assert.Contains("level loaded: World War III", game.Do("wait 0.04"));

			game.Do("wait 4");
			you = Get<OyunBasladi>("Cube");
			enemy = Country(5);
			// The epsilon keeps the division defined when the enemy budget is 0. For example, a
			// budget of 120 gives fark of about 2: each side loses half its population from the
			// world total, and you keep your remaining half plus the enemy's remaining half.
			float fark = budget / (60 + 0.000001f);
			Assert.Equal(world - (enemyPopulation / fark + population / fark), you.populationW, 3);
			Assert.Equal(population - population / fark + (enemyPopulation - enemyPopulation / fark), you.population, 3);
			Assert.Equal(budget + enemyWar / 2, you.askeriButce, 3);
			Assert.Equal(60 - enemyWar, enemy.askeriButce10, 3);
			Assert.Equal(0, enemy.askeriButceSavas);
			// The conquered country takes your number 3 and your kendi texture.
			Assert.True(enemy.ulkeSirasi == 3 && Get<NWOAktif>("Country 5").seninUlken == 1);
			Assert.Equal("Country 3.kendi", Look("Country 5"));
			float ay = Get<DateYilAy>("MenuDATE").ay;
			// The date advances by 24/fark months; with fark 2 that is 1 + 12 = 13, and Ay shows
			// it rounded by "n0".
			Assert.Equal(1 + 24 / fark, ay, 3);
			Assert.Equal(ay.ToString("n0"), Text("Ay"));
			Assert.Equal("2015", Text("Yil"));
			// Both flags on the kept object are cleared after the return, so a later battle starts
			// from zero.
			Assert.True(Kept.battleGiris == 0 && Kept.durum == 0);
		}
	}

	[Fact]
	public void LeavingByXAndYesReturnsWithoutSpoils()
	{
		using (Session game = new Session())
		{
			game.Do(War);
			OyunBasladi you = Get<OyunBasladi>("Cube");
			// Matching the enemy budget to yours brings fark to almost 1, so the retreat costs
			// nearly all of your population.
			Country(5).askeriButce10 = you.askeriButce;
			float budget = you.askeriButce, population = you.population, enemyBudget = Country(5).askeriButce10, enemyWar = Country(5).askeriButceSavas;
			game.Do("click Savas", "wait 3.4", "click XBattle");
			foreach (string item in new[] { "MenuQUIT", "Yes", "Cancel" })
				Assert.True(Shown(item) && (item == "MenuQUIT" || Clickable(item)), item);
			game.Do("click Cancel");
			foreach (string item in new[] { "MenuQUIT", "Yes", "Cancel" })
				Assert.False(Shown(item) || (item != "MenuQUIT" && Clickable(item)), item);
			game.Do("click XBattle", "click Yes");
			Assert.False(Shown("MenuQUIT") || Clickable("Yes"));
			Assert.Equal("Aydinlanma.kararma", Look("Aydinlanma"));
			// After Yes, the map level loads within 0.64 s and durum stays 0, neither victory nor
			// defeat.
			Assert.Contains("level loaded: World War III", game.Do("wait 0.64"));
			Assert.Equal(0, Kept.durum);

			game.Do("wait 4");
			you = Get<OyunBasladi>("Cube");
			float fark = budget / (enemyBudget + 0.000001f);
			Assert.Equal(population - population / fark, you.population, 3);
			// Nothing changes hands: both budgets and the enemy's war budget stay as they were,
			// and Country 5 keeps its dusman texture.
			Assert.True(you.askeriButce == budget && Country(5).askeriButce10 == enemyBudget && Country(5).askeriButceSavas == enemyWar);
			Assert.Equal("Country 5.dusman", Look("Country 5"));
			Assert.Equal(0, Kept.battleGiris);
		}
	}

	[Fact]
	public void TapsExplodeAndPushTheBarByHeightOrOneTimesTheRatioAndTheWrapReArms()
	{
		using (Session game = new Session())
		{
			// Sound and CheckBoxPro are ticked before the war so that the taps below print both
			// sound and vibrate lines.
			game.Do("wait 1", "click Options", "click CheckBoxSound", "click CheckBoxPro", "click OkayProperties");
			game.Do(War);
			Assert.Contains("sound: Main Camera plays", game.Do("click Savas", "wait 3.36"));
			// Both war budgets and the plane's height are pinned so that the bar values asserted
			// below do not depend on random placement.
			Kept.senButceSavas = 30;
			Kept.dusmanButceSavas = 2;
			Transform plane = GameObject.Find("Plane1").transform;
			plane.position = new Vector3(plane.position.x, 4, plane.position.z);
			Assert.Equal("sound: MenuLOADSAVAS plays\nvibrate\n", game.Do("click Plane1"));
			Assert.Equal(8, Bar, 3);
			// A hit shows Explosion1 and makes it tappable, with its t counter just restarted.
			Assert.True(Shown("Explosion1") && Clickable("Explosion1") && Get<Explosion>("Explosion1").t < 0.1f);
			Assert.Equal("sound: Aydinlanma plays\nvibrate\n", game.Do("click C1"));
			Assert.Equal(8.75, Bar, 3);
			Assert.True(Get<Explosion>("ExplosionLight1").t < 0.1f && Get<Light>("C1").range > 0);
			// After C1 is hit, Base1 is hidden, C1 no longer takes taps and Mermi1 stops emitting
			// until the rearm below.
			Assert.False(Shown("Base1") || Clickable("C1") || Get<ParticleSystem>("Mermi1").enableEmission);

			game.Do("wait 4");
			Assert.False(Shown("Explosion1") || Clickable("Explosion1"));
			// By 4 s the plane has wrapped back to z between -4 and -3.7, at a height from 1 to
			// 10, with one of twelve ucak textures. The bar keeps its value because the hit plane
			// is gone.
			Assert.InRange(plane.position.z, -4, -3.7f);
			Assert.InRange(plane.position.y, 1, 10);
			Assert.Matches("^Plane1\\.ucak([1-9]|1[0-2])$", Look("Plane1"));
			Assert.Equal(8.75, Bar, 3);
			game.Do("wait 3.7");
			// A further 3.7 s brings back Base1, C1's collider and Mermi1's emission.
			Assert.True(Shown("Base1") && Clickable("C1") && Get<ParticleSystem>("Mermi1").enableEmission);
		}
	}

	[Fact]
	public void TheBarDriftsByTheRatioAndADefeatCostsYourWarBudget()
	{
		using (Session game = new Session())
		{
			game.Do(War);
			OyunBasladi you = Get<OyunBasladi>("Cube");
			you.devrimOlasiligi = 95;
			float budget = you.askeriButce, war = you.askeriButceSavas, enemyBudget = Country(5).askeriButce10;
			game.Do("click Savas", "wait 3.36", "wait 1");
			// With the budgets the war starts with, the bar still reads 5 one second in.
			Assert.Equal(5, Bar);
			Kept.senButceSavas = 4;
			Kept.dusmanButceSavas = 2;
			game.Do("wait 1");
			// At 4 against 2 the ratio is 2, so one second moves the bar by 50 × 2 × 0.001 = 0.1,
			// from 5 to 4.9.
			Assert.Equal(5 - 50 * 2 * 0.001f, Bar, 3);
			Kept.senButceSavas = 2;
			Kept.dusmanButceSavas = 6;
			game.Do("wait 1");
			// At 2 against 6 the ratio is 3 and the step factor is 0.0015, so the bar goes 4.9 −
			// 0.225 = 4.675; no result menu appears while it stays above 0.
			Assert.Equal(4.9f - 50 * 3 * 0.0015f, Bar, 3);
			Assert.False(Shown("MenuSONUC") || Clickable("Okay"));
			Kept.dusmanButceSavas = 200;
			// An enemy war budget of 200 empties the bar within 0.7 s, which sets durum to 2 and
			// shows the defeat texture.
			game.Do("wait 0.7");
			Assert.Equal(0, Bar);
			Assert.Equal(2, Kept.durum);
			Assert.True(Shown("MenuSONUC") && Clickable("Okay"));
			Assert.Equal("MenuSONUC.defeat", Look("MenuSONUC"));

			game.Do("click Okay", "wait 4.5");
			you = Get<OyunBasladi>("Cube");
			// After a defeat the enemy gains half your war budget, you lose all of it, your
			// askeriButceSavas drops to 0, and Country 3's ulkeSirasi becomes 5.
			Assert.Equal(enemyBudget + war / 2, Country(5).askeriButce10, 3);
			Assert.Equal(budget - war, you.askeriButce, 3);
			Assert.Equal(0, you.askeriButceSavas);
			Assert.Equal(5, Country(3).ulkeSirasi);
		}
	}
}
