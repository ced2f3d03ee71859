/*
 * Play builds a game with several changes, and the tests save it with X and Save, restart through
 * Session.Start on the same PlayerPrefs file, and compare the map dump, the stats panel texts and
 * the date. The other tests cover cancelling, quitting with No or Exit, New Game after and before
 * a load, and the delay before a loaded game takes taps.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Session;

public class SaveLoadTests
{
	const string Choose3 = "click Country 3", Select = "click Select", Yes = "click YesSelectOnay";

	// Country 3 chosen, its budget raised, an alliance with Country 5, one end turn, music on.
	static void Play(Session game)
	{
		game.Do("wait 1", Choose3, Select, Yes, "click Stats", "click SagKucuk", "click XYou",
			"click Country 5", "click NWO", "wait 3", "click Ally", "click SubmitAlly", "wait 4", "click CancelNWO",
			"click EndTurn", "wait 20", "click Options", "click CheckBoxMusic", "click OkayProperties");
	}

	// Your stats panel's texts, as `click Stats` shows them.
	static string Panel(Session game)
	{
		game.Do("click Stats");
		string[] names = { "Name", "Coup", "UlkeSirasi", "MilitaryPower", "MilitaryPowerYazi", "Budget", "BudgetLimit", "EconomicPower", "Energy", "Armed", "Birth", "Nationalism", "WPopulation", "CPopulation" };
		// Joining every field with a bar means a change in any one of them changes the string;
		// Name comes first.
		string texts = string.Join("|", names.Select(Text));
		game.Do("click XYou");
		return texts;
	}

	[Fact]
	public void SaveWritesTheWholeGameAndTheNextStartLoadsIt()
	{
		using (Session game = new Session())
		{
			Play(game);
			string map = game.Do("map");
			string panel = Panel(game);
			float ay = Get<DateYilAy>("MenuDATE").ay;
			Assert.True(ay > 1);
			game.Do("click X");
			// X opens the save menu with Save, No and CancelSave, and CancelSave hides it all
			// again.
			Assert.True(Shown("MenuSAVE") && Shown("Save") && Shown("No") && Shown("CancelSave"));
			game.Do("click CancelSave");
			Assert.False(Shown("MenuSAVE") || Shown("Save") || Clickable("No") || Clickable("CancelSave"));

			game.Do("click X", "click Save");
			Assert.True(Shown("Kararma"));
			Assert.DoesNotContain("quit", game.Do("wait 3.3"));
			// After Save, Kararma shows and the program quits between 3.3 and 3.4 s later.
			Assert.Contains("quit", game.Do("wait 0.1"));

			game.Start();
			Assert.Contains("sound: MapNano plays", game.Do("wait 4"));
			// The restored game prints the same map dump, and Country 5 keeps its friend texture
			// from the alliance.
			Assert.Equal(map, game.Do("map"));
			Assert.Contains("Country 5: owner 5, Country 5.friend", map);
			Assert.Equal(ay, Get<DateYilAy>("MenuDATE").ay);
			// Both date components take the saved month.
			Assert.Equal(ay, Get<DateYilAyBattle>("MenuDATE").ay);
			Assert.Equal(1, Get<ClickCheckMusic>("CheckBoxMusic").optionsMusicOnOff);
			Assert.True(Clickable("NewGame") && Clickable("EndTurn"));
			Assert.Equal(1, Get<NWOAktif>("Country 3").seninUlken);
			Assert.Equal(panel, Panel(game));
			// The panel's first field is the chosen country's name.
			Assert.StartsWith("Country 3|", panel);
		}
	}

	[Fact]
	public void NewGameAfterALoadRestoresTheStartingWorld()
	{
		using (Session game = new Session())
		{
			// Starting populations are recorded before any play, to compare after New Game.
			float[] population = Enumerable.Range(1, 168).Select(n => Country(n).population).ToArray();
			Play(game);
			game.Do("click X", "click Save", "wait 4");
			game.Start();
			game.Do("wait 4", "drag 40 30");
			// After the load and a drag, at least one country's population differs from the
			// recorded start.
			Assert.Contains(Enumerable.Range(1, 168), n => Country(n).population != population[n - 1]);

			game.Do("click NewGame");
			Assert.True(Shown("MenuNEWGAME") && Shown("YesNew") && Shown("CancelNew"));
			game.Do("click CancelNew");
			Assert.False(Shown("MenuNEWGAME") || Clickable("YesNew") || Clickable("CancelNew"));

			game.Do("click NewGame", "click YesNew");
			// YesNew moves the camera to (0, 200, 0), clears Cube's choice, and sets the world
			// population to 7000 and the date to month 1 of 2015.
			Assert.Equal("(0, 200, 0)", GameObject.Find("Main Camera").transform.position.ToString());
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			Assert.True(cube.oyunBasladi == 0 && cube.ulkeSirasi == 0 && cube.nameOfCountry == "" && cube.populationW == 7000);
			Assert.Equal("1", Text("Ay"));
			Assert.Equal("2015", Text("Yil"));
			Assert.False(Clickable("NewGame") || Clickable("EndTurn") || Shown("MenuNEWGAME"));
			Assert.Equal("NewGame.end", Look("NewGame"));

			// After New Game, Kilit1 covers the map again at 3.3 s and has lifted by 3.4 s.
			Assert.Contains("covered by Kilit1", game.Do("wait 3.3", Choose3));
			game.Do("wait 0.1");
			for (int n = 1; n <= 168; n++)
			{
				Assert.Equal(n, Country(n).ulkeSirasi);
				Assert.Equal(population[n - 1], Country(n).population);
				Assert.Equal("Country " + n + ".sari", Look("Country " + n));
				NWOAktif state = Get<NWOAktif>("Country " + n);
				Assert.True(state.dost == 0 && state.seninUlken == 0);
			}
			// This value follows a load; without one, the last test below shows New Game leaving 0
			// here.
			Assert.Equal(238.23f, Country(3).askeriButce10);
			Assert.Equal(1, Get<DateYilAy>("MenuDATE").ay);
			game.Do(Choose3, Select, Yes);
			Assert.True(Clickable("NewGame") && Clickable("EndTurn"));
			Assert.Equal("Country 3.kendi", Look("Country 3"));
		}
	}

	[Fact]
	public void NoAndExitQuitWithoutSaving()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", Choose3, Select, Yes);
			// Exit quits at once without writing, so the next start shows Country 3 unchosen and
			// the game buttons closed.
			Assert.Contains("quit", game.Do("click Exit"));
			game.Start();
			game.Do("wait 0.1");
			Assert.False(Clickable("Kilit1") || Clickable("NewGame"));
			Assert.Equal("Country 3.sari", Look("Country 3"));

			game.Do(Choose3, Select, Yes, "click X", "click Save", "wait 4");
			game.Start();
			game.Do("wait 4", "click Country 5", "click NWO", "wait 3", "click Ally", "click SubmitAlly", "wait 4");
			Assert.Equal(1, Get<NWOAktif>("Country 5").dost);
			game.Do("click X", "click No");
			Assert.True(Shown("Kararma"));
			Assert.DoesNotContain("quit", game.Do("wait 0.6"));
			// No quits between 0.6 and 0.64 s without writing, so the next start has the earlier
			// save's choice of Country 3 but not the alliance.
			Assert.Contains("quit", game.Do("wait 0.04"));

			game.Start();
			game.Do("wait 4");
			Assert.Equal("Country 3.kendi", Look("Country 3"));
			Assert.Equal("Country 5.sari", Look("Country 5"));
			Assert.Equal(0, Get<NWOAktif>("Country 5").dost);
		}
	}

	[Fact]
	public void ALoadHoldsKilit1For168FramesAndOpensTheGameButtonsOnlyForAStartedGame()
	{
		using (Session game = new Session())
		{
			// The save is taken before any country is chosen, so after the restart NewGame and
			// EndTurn stay closed even once Kilit1 lifts.
			game.Do("wait 1", "click X", "click Save", "wait 4");
			game.Start();
			Assert.Contains("covered by Kilit1", game.Do("wait 3.3", Choose3));
			game.Do("wait 0.1", Choose3);
			Assert.True(Shown("Select"));
			Assert.False(Clickable("NewGame") || Clickable("EndTurn"));
		}
	}

	[Fact]
	public void NewGameBeforeAnySaveWasLoadedRestoresZeros()
	{
		using (Session game = new Session())
		{
			// With no save loaded, New Game leaves Country 3's values at 0 and an empty string
			// rather than the figures a load gives.
			game.Do("wait 1", Choose3, Select, Yes, "click NewGame", "click YesNew", "wait 3.4");
			Assert.Equal(0, Country(3).askeriButce10);
			Assert.Equal(0, Country(3).population);
			Assert.Equal("", Country(3).askeriGuc5);
			Assert.Equal("Country 3.sari", Look("Country 3"));
		}
	}
}
