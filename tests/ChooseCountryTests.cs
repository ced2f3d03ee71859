/*
 * Checks choosing a country through its panel and confirmation, the budget arrows on the player's
 * panel with their steps, floors and caps, and the power class named from the military budget.
 */
using UnityEngine;
using Xunit;
using static Session;

public class ChooseCountryTests
{
	[Fact]
	public void TappingSelectingAndConfirmingACountryStartsTheGame()
	{
		using (Session game = new Session())
		{
			// A hold of half a second does not count as a tap, so the panel stays closed.
			game.Do("wait 1", "hold Country 3 0.5");
			Assert.False(Shown("Select") || Shown("MenuYOU"));
			game.Do("click Country 3");
			Assert.True(Shown("Select") && Shown("MenuYOU") && Shown("XYou"));
			string[] names = { "Name", "Coup", "UlkeSirasi", "Budget", "BudgetLimit", "EconomicPower", "Energy", "Armed", "Birth", "Nationalism", "CPopulation", "WPopulation", "MilitaryPowerYazi", "MilitaryPowerSeviye", "MilitaryPower" };
			string[] texts = { "Country 3", "86", "3", "79.41", "238.23", "4", "773", "73", "26", "39", "100", "7,000", "SUPER POWER", new string('I', 50), "5" };
			for (int i = 0; i < names.Length; i++)
				Assert.Equal(texts[i], Text(names[i]));

			game.Do("click Select");
			Assert.True(Shown("MenuSELECTONAY") && Shown("YesSelectOnay") && Shown("CancelSelectOnay"));
			Assert.False(Shown("MenuYOU") || Shown("Select"));
			game.Do("click CancelSelectOnay");
			Assert.True(Shown("MenuYOU") && Shown("XYou") && Shown("Select"));
			game.Do("click XYou");
			Assert.False(Shown("MenuYOU") || Shown("Select") || Shown("XYou"));

			game.Do("click Country 3", "click Select", "click YesSelectOnay", "wait 0.1");
			Assert.Equal("Country 3.kendi", Look("Country 3"));
			Assert.True(Clickable("EndTurn") && Clickable("NewGame"));
			Assert.Equal("EndTurn.pasif", Look("EndTurn"));
			Assert.Equal("NewGame.pasif", Look("NewGame"));
			Assert.False(Shown("MenuYOU") || Shown("MenuSELECTONAY"));
		}
	}

	[Fact]
	public void BudgetArrowsMoveTheBudgetsAndTheFiguresTheyTrade()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click Country 3", "click Select", "click YesSelectOnay", "click Stats");
			Assert.True(Shown("MenuYOU") && Clickable("SagKucuk") && Clickable("SolBuyuk"));
			// The small arrows move the shown budget by 0.01 per click.
			game.Do("click SagKucuk");
			Assert.Equal("79.42", Text("Budget"));
			game.Do("click SolKucuk", "click SolKucuk");
			Assert.Equal("79.40", Text("Budget"));

			OyunBasladi cube = Get<OyunBasladi>("Cube");
			float war = cube.askeriButceSavas;
			game.Do("hold SolKucuk 1");
			float drop = war - cube.askeriButceSavas;
			game.Do("hold SolKucuk 1");
			// Holding the small left arrow takes the war budget down by the same amount each
			// second, unlike the large arrows.
			Assert.Equal(drop, war - drop - cube.askeriButceSavas, 0.001);

			float limit = cube.askeriButce, coup = cube.devrimOlasiligi, economy = cube.ekonomikGuc, armed = cube.silahlanma;
			game.Do("hold SagBuyuk 1");
			float second = cube.askeriButce - limit;
			game.Do("hold SagBuyuk 2");
			// The large right arrow accelerates: the next two seconds add more than twice the
			// first. Raising the limit raises coup chance and armament and lowers economic power,
			// and lowering it reverses all three.
			Assert.True(cube.askeriButce - limit - second > 2 * second, "a longer hold rises faster");
			Assert.True(cube.devrimOlasiligi > coup && cube.ekonomikGuc < economy && cube.silahlanma > armed);
			Assert.Equal(cube.askeriButce.ToString("F2"), Text("BudgetLimit"));
			game.Do("hold SolBuyuk 4");
			Assert.True(cube.askeriButce < limit && cube.devrimOlasiligi < coup && cube.ekonomikGuc > economy && cube.silahlanma < armed);
			game.Do("click XYou");
			Assert.False(Shown("MenuYOU"));
		}
	}

	[Fact]
	public void ArrowsStopAtTheirFloorsAndCaps()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click Country 2", "click Select", "click YesSelectOnay", "click Stats");
			for (int i = 0; i < 12; i++)
				game.Do("click SagKucuk");
			// Country 2 caps the budget at 0.14 however many clicks follow, and the budget cannot
			// go below 0.00.
			Assert.Equal("0.14", Text("Budget"));
			for (int i = 0; i < 16; i++)
				game.Do("click SolKucuk");
			Assert.Equal("0.00", Text("Budget"));

			game.Do("click SagBuyuk");
			// With Energy at 0 the limit stops at 0.15, and a second click leaves it there.
			Assert.Equal("0.15", Text("BudgetLimit"));
			Assert.Equal("0", Text("Energy"));
			game.Do("click SagBuyuk");
			Assert.Equal("0.15", Text("BudgetLimit"));

			for (int i = 0; i < 20; i++)
				game.Do("click SagKucuk");
			for (int i = 0; i < 12; i++)
				game.Do("click SolBuyuk");
			string[] names = { "BudgetLimit", "Budget", "Coup", "Armed", "Nationalism", "Birth", "EconomicPower" };
			// After the limit is lowered as far as it goes, the figures reach their best values,
			// with limit and budget both at 0.07.
			string[] best = { "0.07", "0.07", "0", "0", "100", "50", "5" };
			for (int i = 0; i < names.Length; i++)
				Assert.Equal(best[i], Text(names[i]));
		}
	}

	[Fact]
	public void PowerClassBandsChangeAtTheirLowerEdges()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click Country 3", "click Select", "click YesSelectOnay");
			OyunBasladi cube = Get<OyunBasladi>("Cube");
			// Each pair brackets a lower edge (8, 16, 32 and 75), so a budget just under one stays
			// in the class below.
			float[] budgets = { 7.99f, 8, 15.99f, 16, 31.99f, 32, 74.99f, 75 };
			string[] classes = { "SMALL", "REGIONAL", "REGIONAL", "MIDDLE", "MIDDLE", "GREAT", "GREAT", "SUPER" };
			for (int i = 0; i < budgets.Length; i++)
			{
				cube.askeriButce = budgets[i];
				// Stats is clicked again so the panel reads the changed budget.
				game.Do("click Stats", "wait 0.04");
				Assert.Equal(classes[i] + " POWER", Text("MilitaryPowerYazi"));
			}
		}
	}
}
