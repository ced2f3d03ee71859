/*
 * Starts a fresh Session and checks the first screen two ways: from what the game prints, and from
 * the renderer and collider state of objects looked up by name. It then checks how the locks catch
 * taps before a country is chosen.
 */
using Xunit;
using static Session;

public class LaunchTests
{
	[Fact]
	public void LaunchShowsTheMapWithEveryMenuHidden()
	{
		using (Session game = new Session())
		{
			string screen = game.Do("wait 5", "show");
			Assert.Contains("Ay [Ay] \"1\"", screen);
			Assert.Contains("Yil [Yil] \"2015\"", screen);
			foreach (string button in new[] { "Options [Options.pasif]", "Stats [Stats.pasif]", "X [X.pasif]", "HowToPlay [HowToPlay.pasif]", "Exit [Exit]", "EndTurn [EndTurn.end]", "NewGame [NewGame.end]" })
				Assert.Contains(button, screen);
			foreach (string menu in new[] { "MenuYOU", "MenuENEMY", "MenuSAVE", "MenuPROPERTIES", "MenuDESCRIPTION", "MenuSONUC", "Kararma", "NWO", "FireYanY1" })
				Assert.False(Shown(menu), menu);
			Assert.False(Clickable("Kilit1"));
			Assert.False(Clickable("EndTurn"));
			string map = game.Do("map");
			// The map command prints one line per country, each ending in a newline, so splitting
			// leaves one empty last piece that the minus one drops.
			Assert.Equal(168, map.Split('\n').Length - 1);
			Assert.Contains("Country 168: owner 168, Country 168.sari", map);
		}
	}

	[Fact]
	public void LocksTakeTapsMeantForWhatTheyCover()
	{
		using (Session game = new Session())
		{
			Assert.Contains("Country 3 is covered by Kilit1", game.Do("click Country 3"));
			Assert.Contains("Select has no enabled collider", game.Do("wait 1", "click Select"));
			// Once Country 3 is accepted, Kilit2 takes over the cover for Country 4, and Select
			// stays shown.
			game.Do("click Country 3");
			Assert.Contains("Country 4 is covered by Kilit2", game.Do("click Country 4"));
			Assert.True(Shown("Select"));
		}
	}
}
