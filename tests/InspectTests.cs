/*
 * Checks inspecting another country: its panel through NWO while it rebudgets, offering an
 * alliance and what that costs, and the refusal of Ally when economic power is lacking.
 */
using UnityEngine;
using Xunit;
using static Session;

public class InspectTests
{
	static void Choose(Session game, int country)
	{
		game.Do("wait 1", "click Country " + country, "click Select", "click YesSelectOnay");
	}

	[Fact]
	public void TappingACountryAndNwoShowItsFiguresWhileItRebudgets()
	{
		using (Session game = new Session())
		{
			Choose(game, 3);
			game.Do("click Country 5");
			Assert.True(Shown("NWO") && Shown("NWOAnim"));
			game.Do("click NWO");
			string[] names = { "Named", "UlkeSirasid", "BudgetLimitd", "Coupd", "EconomicPowerd", "Energyd", "Armedd", "Birthd", "Nationalismd", "CPopulationd", "WPopulationd", "MilitaryPowerYazid", "MilitaryPowerd" };
			string[] texts = { "Country 5", "5", "2.17", "50", "3", "27", "56", "11", "32", "88", "7,000", "SMALL POWER", "1" };
			for (int i = 0; i < names.Length; i++)
				Assert.Equal(texts[i], Text(names[i]));
			Assert.True(Shown("MenuENEMY") && Shown("Ally") && Shown("Battle") && Shown("CancelNWO"));
			Assert.False(Shown("Stats") || Shown("EndTurn") || Shown("NWO"));
			Assert.Equal(1f, Get<Transform>("SoldierYou").localScale.x);
			// The player's soldier keeps full size while Country 5's is drawn at 0.8.
			Assert.Equal(0.8f, Get<Transform>("SoldierEnemy").localScale.x, 3);

			// Kilit4Ozel blocks clicks for the three seconds of rebudgeting, after which the coup
			// chance has changed and the war budget shows with two decimals.
			Assert.True(Clickable("Kilit4Ozel"));
			game.Do("wait 3");
			Assert.False(Clickable("Kilit4Ozel"));
			Assert.NotEqual(50f, Country(5).devrimOlasiligi5);
			Assert.Equal(Country(5).askeriButceSavas.ToString("F2"), Text("Budgetd"));

			game.Do("click CancelNWO");
			Assert.True(Shown("Stats") && Shown("EndTurn") && Shown("NWO"));
			Assert.False(Shown("Ally") || Shown("Battle") || Shown("MenuENEMY"));
			game.Do("click Country 7");
			Assert.Equal("Country 7", Text("Named"));
			Assert.Equal("17", Text("Birthd"));
			// The player's own Birth stays at 26 while the inspected panel shows Country 7's 17.
			Assert.Equal("26", Text("Birth"));
			game.Do("click Country 3");
			// Tapping the player's own country shows no NWO button.
			Assert.False(Shown("NWO") || Shown("NWOAnim"));
		}
	}

	[Fact]
	public void SubmittingAnAllianceMakesTheOwnerAFriend()
	{
		using (Session game = new Session())
		{
			Choose(game, 3);
			game.Do("click Country 5", "click NWO", "wait 3", "click Ally");
			Assert.True(Shown("MenuALLY") && Shown("SubmitAlly") && Shown("CancelAlly"));
			Assert.False(Shown("Ally") || Shown("Battle") || Shown("MenuENEMY"));
			game.Do("click CancelAlly");
			Assert.True(Shown("Ally") && Shown("Battle") && Shown("CancelNWO"));
			Assert.False(Shown("MenuALLY"));

			game.Do("click Ally", "click SubmitAlly", "wait 4");
			Assert.Equal(1, Get<NWOAktif>("Country 5").dost);
			// An alliance costs one point of economic power, so Country 3 goes from 4 to 3.
			Assert.Equal(3f, Get<OyunBasladi>("Cube").ekonomikGuc);
			Assert.Equal("Ally.end", Look("Ally"));
			Assert.False(Clickable("Ally"));
			Assert.Equal("Country 5.friend", Look("Country 5"));
			Assert.Contains("Country 5: owner 5, Country 5.friend", game.Do("map"));
		}
	}

	[Fact]
	public void AllyNeedsOnePointOfEconomicPower()
	{
		using (Session game = new Session())
		{
			Choose(game, 10);
			// Country 10 lacks that point, so Ally is already disabled and in its end look.
			Assert.Contains("Ally has no enabled collider", game.Do("click Country 5", "click NWO", "wait 3", "click Ally"));
			Assert.Equal("Ally.end", Look("Ally"));
		}
	}
}
