/*
 * Runs the end of a turn and its parts: the pairs of countries that fight, the outcome of each
 * battle, absorption of a weakened loser, yearly population growth and the running date. Tests
 * either play the turn step by step through Until and Turn, reading TuruBaslat's stage, or start a
 * single component by setting its basla field and waiting.
 */
using UnityEngine;
using Xunit;
using static Session;

public class EndTurnTests
{
	static readonly string[] chooseAndEndTurn = { "wait 1", "click Country 3", "click Select", "click YesSelectOnay", "click EndTurn" };

	[Fact]
	public void EndTurnFightsTwoBattlesOnItsPanelAndTheNextTurnFour()
	{
		using (Session game = new Session())
		{
			game.Do(chooseAndEndTurn);
			foreach (string shown in new[] { "MenuLOADENDTURN", "IsimBir", "IsimIki", "IsimSonuc", "EndKirmizi", "EndMavi" })
				Assert.True(Shown(shown), shown);
			Assert.False(Shown("NWO"));
			Assert.Equal("EndTurn.end", Look("EndTurn"));
			Assert.False(Clickable("EndTurn"));
			Assert.True(Clickable("Kilit1"));
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			float world = cube.populationW;

			// The first turn fights two battles and the next one four.
			Assert.Equal(2, Turn(game));
			string month = Text("Ay");
			// Two seconds after the turn the panel is gone, the month has moved on and EndTurn is
			// back in its idle look.
			string screen = game.Do("wait 2", "show");
			Assert.NotEqual("1", month);
			Assert.Contains("Ay [Ay] \"" + month + "\"", screen);
			Assert.Contains("EndTurn [EndTurn.pasif]", screen);
			foreach (string hidden in new[] { "MenuLOADENDTURN", "IsimBir", "EndMavi" })
				Assert.DoesNotContain(hidden, screen);
			Assert.True(Clickable("EndTurn"));
			Assert.False(Clickable("Kilit1"));
			Assert.True(cube.populationW < world);
			// At the end the Cube's population and budget match Country 3's own figures.
			Assert.Equal(Country(3).population, cube.population);
			Assert.Equal(Country(3).askeriButce10, cube.askeriButce);

			game.Do("click EndTurn");
			Assert.Equal(4, Turn(game));
		}
	}

	[Fact]
	public void SavastirGivesTheWinnerHalfTheLosersWarBudgetAndCostsLivesByTheirRatio()
	{
		using (Session game = new Session())
		{
			game.Do(chooseAndEndTurn);
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			// The same figures are set on whichever side Mavi named winner, so the outcome does
			// not depend on the pair's order.
			foreach (bool firstWins in new[] { true, false })
			{
				TuruBaslat turn = Until(game, 4);
				UlkeSirasi winner = firstWins ? turn.ulkeDeger1 : turn.ulkeDeger2;
				UlkeSirasi loser = firstWins ? turn.ulkeDeger2 : turn.ulkeDeger1;
				// War budgets of 8 against 2 give losses of 2/8 = 25%: 100 drops to 75, 50 to
				// 37.5, and the world loses 37.5. The winner gains half of 2, and the loser's
				// budget of 5 falls by its whole war budget to 3.
				Figures(winner, 10, 8, 100);
				Figures(loser, 5, 2, 50);
				cube.populationW = 7000;
				game.Do("wait 0.02");
				Assert.Equal(11, winner.askeriButce10, 3);
				Assert.Equal(3, loser.askeriButce10, 3);
				Assert.Equal(0, loser.askeriButceSavas);
				Assert.Equal(75, winner.population, 3);
				Assert.Equal(37.5, loser.population, 3);
				Assert.Equal(6962.5, cube.populationW, 2);
			}
		}
	}

	[Fact]
	public void GucAyarlaSpeedsTheSecondCountryByItsOwnBudget()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click Country 3", "click Select", "click YesSelectOnay");
			Country(3).askeriButce10 = 10;
			// Country 5 starts at a coup chance of 5 against Country 3's budget of 10, and one run
			// of GucAyarla is expected to raise it by 1.01.
			Figures(Country(5), 1, 5);
			GucAyarla guc = Get<GucAyarla>("EndTurn");
			guc.ulke1Sira = 3;
			guc.ulke2Sira = 5;
			guc.basla = 1;
			game.Do("wait 0.04");
			guc.basla = 0;
			Assert.Equal(5 + 1.01f, Country(5).devrimOlasiligi5, 3);
		}
	}

	[Fact]
	public void DegistirmeAbsorbsALoserAtABudgetOf004OrACoupOf95()
	{
		using (Session game = new Session())
		{
			game.Do(chooseAndEndTurn);
			TuruBaslat turn = Until(game, 5);
			UlkeSirasi one = turn.ulkeDeger1, two = turn.ulkeDeger2;
			// A budget of 0.05 and a coup chance of 94.9 sit just inside both limits, so the first
			// country survives, while the second, at 0.04, is absorbed with all its population.
			Figures(one, 0.05f, 94.9f);
			Figures(two, 0.04f, 0);
			float population = one.population + two.population;
			Until(game, 6);
			string map = game.Do("map");
			Assert.Contains(two.name + ": owner " + one.ulkeSirasi + ", " + one.name + ".sari", map);
			Assert.Contains(one.name + ": owner " + one.ulkeSirasi + ", " + one.name + ".sari", map);
			Assert.Equal(population, one.population);

			turn = Until(game, 5);
			one = turn.ulkeDeger1;
			two = turn.ulkeDeger2;
			// A coup chance of 95 alone is enough to absorb a country, even one with a budget of
			// 100.
			Figures(one, 100, 95);
			Figures(two, 0.05f, 94.9f);
			Until(game, 6);
			map = game.Do("map");
			Assert.Contains(one.name + ": owner " + two.ulkeSirasi + ", " + two.name + ".sari", map);
			Assert.Contains(two.name + ": owner " + two.ulkeSirasi + ", " + two.name + ".sari", map);
		}
	}

	[Fact]
	public void UlkeNufusAyarGrowsEveryCountryOnceByItsBirthRate()
	{
		using (Session game = new Session())
		{
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			float[] before = new float[169];
			double growth = 0;
			for (int n = 1; n <= 168; n++)
			{
				before[n] = Country(n).population;
				// dogumOrani10 is a rate per 10,000: a birth figure of 26 adds 0.26%, so a
				// population of 100 becomes 100.26.
				growth += before[n] * Country(n).dogumOrani10 / 10000;
			}
			double world = cube.populationW;
			// Setting basla starts one pass of growth; the check after four seconds shows each
			// country grows once, not once per frame.
			Get<UlkeNufusAyar>("MenuDATE").basla = 1;
			game.Do("wait 4");
			for (int n = 1; n <= 168; n++)
				Assert.Equal(before[n] + before[n] * Country(n).dogumOrani10 / 10000, Country(n).population, 4);
			Assert.Equal(world + growth, cube.populationW, 1);
		}
	}

	[Fact]
	public void TheDateRunsAMonthASecondAndAfterMonth12ANewYearBegins()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1");
			DateYilAy date = Get<DateYilAy>("MenuDATE");
			// Starting at month 11, one second reaches 12, and the next turns the year from 2015
			// to 2016, which also grows populations.
			date.ay = 11;
			date.basla = 1;
			game.Do("wait 1.1");
			Assert.Equal("12", Text("Ay"));
			Assert.Equal("2015", Text("Yil"));
			float population = Country(1).population;
			game.Do("wait 1");
			Assert.Equal("1", Text("Ay"));
			Assert.Equal("2016", Text("Yil"));
			Assert.Equal(2016, Get<DateYilAyBattle>("MenuDATE").yil);
			Assert.True(Country(1).population > population);
		}
	}

	static void Figures(UlkeSirasi country, float budget, float coup)
	{
		country.askeriButce10 = budget;
		country.devrimOlasiligi5 = coup;
	}

	static void Figures(UlkeSirasi country, float budget, float warBudget, float population)
	{
		country.askeriButce10 = budget;
		country.askeriButceSavas = warBudget;
		country.population = population;
	}

	// Runs frames until the end turn reaches the stage (4: Mavi named the winner, 5: Savastir
	// fought, 6: Degistirme and any repainting are done).
	static TuruBaslat Until(Session game, int stage)
	{
		TuruBaslat turn = Get<TuruBaslat>("EndTurn");
		// Each wait of 0.02 s is one step, and 5000 steps bound a stage that is never reached.
		for (int frame = 0; turn.turuBaslat != stage; frame++)
		{
			Assert.True(frame < 5000, "stage " + stage + " not reached");
			game.Do("wait 0.02");
		}
		return turn;
	}

	// Runs the turn to its end, checking each battle's panel; returns how many battles were fought.
	static int Turn(Session game)
	{
		TuruBaslat turn = Get<TuruBaslat>("EndTurn");
		Transform bar = GameObject.Find("EndMavi").transform;
		float x = bar.localScale.x;
		int battles = 0;
		for (int frame = 0; !Clickable("EndTurn"); frame++)
		{
			Assert.True(frame < 10000, "the turn did not end");
			game.Do("wait 0.02");
			if (turn.turuBaslat == 4)
			{
				Assert.Equal(turn.ulkeDeger1.name, Text("IsimBir"));
				Assert.Equal(turn.ulkeDeger2.name, Text("IsimIki"));
				Assert.NotEqual(Text("IsimBir"), Text("IsimIki"));
				// The country with the larger war budget wins; on a tie the second is named.
				bool first = turn.ulkeDeger1.askeriButceSavas > turn.ulkeDeger2.askeriButceSavas;
				Assert.Equal(first ? Text("IsimBir") : Text("IsimIki"), Text("IsimSonuc"));
				Assert.Equal(first ? new Color(48 / 255f, 254 / 255f, 203 / 255f, 1) : Color.red, Get<TextMesh>("IsimSonuc").color);
				// x holds the bar from the previous step: it has moved above 2.75 when the first
				// country wins or below it when the second does, and at stage 4 it is reset to
				// 2.75.
				Assert.True(first ? x > 2.75f : x < 2.75f, "EndMavi at " + x);
				Assert.Equal(2.75f, bar.localScale.x);
			}
			x = bar.localScale.x;
			// Counts the steps seen at stage 6.
			battles += turn.turuBaslat == 6 ? 1 : 0;
		}
		return battles;
	}
}
