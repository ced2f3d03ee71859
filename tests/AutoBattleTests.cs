/*
 * Drives a session through war on Country 5 from Country 3 and checks the war dialog, the
 * repainting of the enemy's land, the auto battle's bar and result panel, the transfers of budget,
 * population and land, and the end of the turn after the allowed number of battles. Each test
 * starts a fresh Session and reaches the mode menu through nwoOn5 and Declare. It then sets
 * figures directly on the Cube and the enemy, advances time and reads what is shown.
 */
using UnityEngine;
using Xunit;
using static Session;

public class AutoBattleTests
{
	// Country 3 chosen, Country 5 inspected through NWO, which has rebudgeted it.
	static readonly string[] nwoOn5 = { "wait 1", "click Country 3", "click Select", "click YesSelectOnay", "click Country 5", "click NWO", "wait 3" };

	// War declared on Country 5 and its repainting done: Savas and Auto are clickable.
	static void Declare(Session game)
	{
		game.Do(nwoOn5);
		game.Do("click Battle", "click YesBattle12", "wait 3.4");
	}

	/// <summary>
	/// Sets both sides' budgets, war budgets and populations and fixes the world population at
	/// 7000, so the expected transfers can be worked out by hand.
	/// </summary>
	static void Figures(OyunBasladi cube, float budget, float warBudget, float population, UlkeSirasi enemy, float enemyBudget, float enemyWarBudget, float enemyPopulation)
	{
		cube.askeriButce = budget;
		cube.askeriButceSavas = warBudget;
		cube.population = population;
		cube.populationW = 7000;
		enemy.askeriButce10 = enemyBudget;
		enemy.askeriButceSavas = enemyWarBudget;
		enemy.population = enemyPopulation;
	}

	[Fact]
	public void BattleOpensTheWarDialogInTheLookOfAFoeOrAFriend()
	{
		using (Session game = new Session())
		{
			game.Do(nwoOn5);
			game.Do("click Battle");
			Assert.True(Shown("MenuBATTLE12") && Clickable("YesBattle12") && Clickable("CancelBattle12"));
			// The dialog takes the enemy look until an alliance is submitted; after that the same
			// Battle click shows the friend look.
			Assert.Equal("MenuBATTLE12.dusman", Look("MenuBATTLE12"));
			Assert.False(Shown("Battle") || Shown("Ally") || Shown("CancelNWO") || Shown("MenuENEMY"));
			Assert.Equal("idleWgun", Get<Animation>("SoldierEnemy").clip);

			game.Do("click CancelBattle12");
			Assert.True(Clickable("Battle") && Clickable("Ally") && Clickable("CancelNWO") && Shown("MenuENEMY"));
			Assert.False(Shown("MenuBATTLE12") || Shown("YesBattle12") || Shown("CancelBattle12"));

			game.Do("click Ally", "click SubmitAlly", "click Battle");
			Assert.Equal("MenuBATTLE12.dost", Look("MenuBATTLE12"));
		}
	}

	[Fact]
	public void DeclaringWarPaintsEveryCountryOfTheEnemyWithin168FramesThenOffersTheModes()
	{
		using (Session game = new Session())
		{
			game.Do(nwoOn5);
			// Giving Country 6 to owner 5 checks that repainting covers every country of the
			// enemy, not only the one inspected.
			Country(6).ulkeSirasi = 5;
			game.Do("click Battle", "click YesBattle12");
			Assert.Equal(2, Get<NWOAktif>("Country 5").dost);
			Assert.True(Shown("MenuBATTLEMODE") && Shown("Savas") && Shown("Auto") && Clickable("Kilit1"));
			Assert.False(Shown("MenuBATTLE12") || Shown("YesBattle12") || Shown("CancelBattle12"));

			// Auto is still not clickable 3.32 s after the declaration, and one more 0.02 s wait
			// makes it so, which is why Declare waits 3.4 s.
			Assert.Contains("Auto has no enabled collider", game.Do("wait 3.32", "click Auto"));
			game.Do("wait 0.02");
			string map = game.Do("map");
			Assert.Contains("Country 5: owner 5, Country 5.dusman", map);
			Assert.Contains("Country 6: owner 5, Country 5.dusman", map);
			Assert.Contains("Country 7: owner 7, Country 7.sari", map);
			Assert.True(Clickable("Savas") && Clickable("Auto"));
			Assert.False(Clickable("Kilit1"));
			Assert.Equal("Auto.pasif", Look("Auto"));
		}
	}

	[Fact]
	public void AnAutoBattleWonOnTheMovingBarTakesHalfTheEnemysWarBudgetAndItsLand()
	{
		using (Session game = new Session())
		{
			Declare(game);
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			UlkeSirasi enemy = Country(5);
			Country(6).ulkeSirasi = 5;
			// Worked figures: war budgets of 50 against 2 give losses of 2/50 = 4% of each
			// population, so 100 drops to 96 and 50 to 48. The winner's budget gains half of 2 and
			// the enemy's falls to 0.
			Figures(cube, 100, 50, 100, enemy, 2, 2, 50);
			game.Do("click Auto");
			Assert.False(Shown("MenuBATTLEMODE") || Shown("Savas") || Shown("Auto") || Clickable("Auto"));
			Assert.True(Shown("MenuLOADSAVAS") && Shown("BarMavi") && Shown("BarKirmizi") && Shown("Bildirimler") && Shown("FireOnY1"));
			Assert.NotEqual("", Text("Bildirimler"));
			Assert.Equal("rapidShooting", Get<Animation>("SoldierYou").clip);
			Transform bar = GameObject.Find("BarMavi").transform;
			Assert.Equal(25, Get<BarMavi>("BarMavi").fark, 3);
			Assert.Equal(0.025f, bar.localScale.x, 4);
			game.Do("wait 0.02");
			Assert.Equal(0.05f, bar.localScale.x, 4);
			game.Do("wait 4.1");
			// The date keeps running during the battle, passing a month in about four seconds;
			// once the result shows it stops, as the later check of the same month confirms.
			Assert.Equal("2", Text("Ay"));
			Assert.Equal(2f, Get<DateYilAy>("MenuDATE").ay);

			game.Do("wait 4");
			Assert.Equal("MenuSONUC.victory", Look("MenuSONUC"));
			Assert.True(Shown("MenuSONUC") && Clickable("SonucOkay"));
			Assert.False(Shown("Bildirimler") || Shown("BarMavi") || Shown("MenuLOADSAVAS") || Shown("FireOnY1"));
			Assert.Equal(10f, bar.localScale.x);
			string month = Text("Ay");
			Assert.Equal(101, cube.askeriButce, 3);
			Assert.Equal(0, enemy.askeriButce10);
			// The winner takes the enemy's remaining 48 on top of its own 96, and the world loses
			// the 4 + 2 dead.
			Assert.Equal(96 + 48, cube.population, 3);
			Assert.Equal(48, enemy.population, 3);
			Assert.Equal(6994, cube.populationW, 2);

			game.Do("wait 3.4");
			Assert.Equal(month, Text("Ay"));
			string map = game.Do("map");
			Assert.Contains("Country 5: owner 3, Country 3.kendi", map);
			// Country 6, though still owned by 5, is repainted in the player's look and can no
			// longer be clicked.
			Assert.Contains("Country 6: owner 5, Country 3.kendi", map);
			Assert.False(Clickable("Country 6"));
		}
	}

	[Fact]
	public void AnAutoBattleLostGivesTheEnemyHalfYourWarBudgetAndBankruptLocksTheMap()
	{
		using (Session game = new Session())
		{
			Declare(game);
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			UlkeSirasi enemy = Country(5);
			// Here the enemy wins: 5 against 50 gives losses of 10%, so 100 goes to 90, 50 to 45
			// and the world loses 15, while the enemy's 60 gains half of 5, making 62.5.
			Figures(cube, 5, 5, 100, enemy, 60, 50, 50);
			game.Do("click Auto");
			// With the player weaker, the bar starts near its top at 9.99 instead of near zero.
			Assert.Equal(9.99f, GameObject.Find("BarMavi").transform.localScale.x, 4);
			game.Do("wait 20.1");
			Assert.Equal("MenuSONUC.defeat", Look("MenuSONUC"));
			Assert.Equal(62.5f, enemy.askeriButce10, 3);
			Assert.Equal(0, cube.askeriButce);
			Assert.Equal(0, cube.askeriButceSavas);
			Assert.Equal(90, cube.population, 3);
			Assert.Equal(45, enemy.population, 3);
			Assert.Equal(6985, cube.populationW, 2);
			Assert.Contains("Country 3: owner 3, Country 5.kendi", game.Do("map"));

			game.Do("click SonucOkay");
			// With both budgets at zero, closing the result puts Kilit3 over the map, so clicks on
			// countries reach it instead.
			Assert.True(Clickable("Kilit3"));
			Assert.False(Shown("Stats") || Shown("MenuSONUC") || Shown("SonucOkay"));
			Assert.Contains("Country 7 is covered by Kilit3", game.Do("click Country 7"));
		}
	}

	[Fact]
	public void SonucOkayBringsBackTheMapAndAfterSavasmaSayisiMaxBattlesEndsTheTurn()
	{
		using (Session game = new Session())
		{
			Declare(game);
			TuruBaslat turn = Get<TuruBaslat>("EndTurn");
			// Lowering the cap to 2 makes the second battle end the turn.
			turn.savasmaSayisiMax = 2;
			game.Do("click Auto", "wait 3", "click SonucOkay");
			Assert.True(Clickable("Stats") && Clickable("EndTurn"));
			Assert.False(Shown("MenuSONUC") || Clickable("SonucOkay") || Shown("SoldierYouSoldier") || Clickable("Kilit2"));
			Assert.Equal(100f, Get<Animation>("ConnectionOfSoldiers")["Take 001"].speed);
			Assert.Equal(0, turn.turuBaslat);

			// The second battle repeats the whole path from inspection; its SonucOkay starts the
			// end turn instead of returning to the map.
			game.Do("click Country 5", "click NWO", "wait 3", "click Battle", "click YesBattle12", "wait 3.4", "click Auto", "wait 3", "click SonucOkay");
			Assert.True(Shown("MenuLOADENDTURN") && Shown("EndMavi"));
			Assert.Equal("EndTurn.end", Look("EndTurn"));
			Assert.False(Clickable("EndTurn"));
			Assert.NotEqual(0, turn.turuBaslat);
		}
	}
}
