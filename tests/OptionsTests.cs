/*
 * The tests tick and clear the three boxes in MenuPROPERTIES and check where each acts. Kept.sound
 * and Kept.vibration hold the flags. Sound shows as printed "sound:" lines on the map, and
 * vibration as "vibrate" lines on battle taps. A save followed by Session.Start checks which
 * settings come back. A box's renderer shows its tick, while its collider takes taps whether
 * ticked or not.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using static Session;

public class OptionsTests
{
	/// <summary>
	/// The box names in the order the loops below check them.
	/// </summary>
	static readonly string[] Boxes = { "CheckBoxSound", "CheckBoxMusic", "CheckBoxPro" };

	static DontDestroy Kept { get { return Get<DontDestroy>("DontDestroyObject"); } }

	[Fact]
	public void CheckBoxesToggleSoundMusicAndVibrationWhereTheyAct()
	{
		using (Session game = new Session())
		{
			// Sound starts off, so choosing a country and opening Options prints no sound line.
			Assert.DoesNotContain("sound:", game.Do("wait 1", "click Country 3", "click Select", "click YesSelectOnay", "click Options"));
			Assert.True(Shown("MenuPROPERTIES") && Shown("OkayProperties") && Clickable("OkayProperties"));
			foreach (string box in Boxes)
				Assert.True(Clickable(box) && !Shown(box), box);
			game.Do("click CheckBoxSound");
			Assert.True(Shown("CheckBoxSound") && Kept.sound == 1);
			// With sound on, one tap on a country plays Kilit2 and then Kilit1.
			Assert.Matches("sound: Kilit2 plays\\s+sound: Kilit1 plays", game.Do("click Country 5"));
			game.Do("click CheckBoxSound");
			Assert.False(Shown("CheckBoxSound") || Kept.sound == 1);
			// Clearing the box sets Kept.sound away from 1, and the next country tap prints
			// nothing.
			Assert.DoesNotContain("sound:", game.Do("click Country 6"));
			Assert.Contains("sound: MapNano plays", game.Do("click CheckBoxMusic"));
			// The music box is a toggle: the first tap plays MapNano and the second pauses it.
			Assert.Contains("sound: MapNano paused", game.Do("click CheckBoxMusic"));
			game.Do("click CheckBoxPro", "click OkayProperties");
			foreach (string item in new[] { "MenuPROPERTIES", "OkayProperties", "CheckBoxSound", "CheckBoxMusic", "CheckBoxPro" })
				Assert.False(Shown(item) || (item != "MenuPROPERTIES" && Clickable(item)), item);
			// Vibration is on and sound is off, so the Plane3 and C1 hits print exactly two
			// vibrate lines and no sound.
			string battle = game.Do("click Country 5", "click NWO", "wait 3", "click Battle", "click YesBattle12", "wait 4", "click Savas", "wait 4", "click Plane3", "click C1");
			Assert.Contains("level loaded: BattleGame", battle);
			Assert.Equal(2, Regex.Matches(battle, "vibrate").Count);
			Assert.DoesNotContain("sound:", battle);
			Assert.Contains("level loaded: World War III", game.Do("click Okay", "wait 4", "click Options"));
			// The ticks survive the trip to the battle scene and back.
			Assert.True(Shown("CheckBoxPro") && !Shown("CheckBoxSound"));
			game.Do("click CheckBoxPro");
			Assert.False(Shown("CheckBoxPro") || Kept.vibration == 1);
		}
	}

	[Fact]
	public void HowToPlayShowsTheDescriptionAndATapHidesIt()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click HowToPlay");
			Assert.True(Shown("MenuDESCRIPTION") && Clickable("MenuDESCRIPTION"));
			game.Do("click MenuDESCRIPTION");
			Assert.False(Shown("MenuDESCRIPTION") || Clickable("MenuDESCRIPTION"));
		}
	}

	[Fact]
	public void ProPromptButtonsHideItAndBringBackTheSettingsButNotTheProMark()
	{
		using (Session game = new Session())
		{
			game.Do("wait 1", "click Options", "click CheckBoxSound", "click CheckBoxPro", "click OkayProperties");
			foreach (string button in new[] { "YesPro", "CancelPro" })
			{
				// The prompt starts hidden, so each pass forces it open by enabling its renderers
				// and the buttons' colliders directly before tapping one button.
				Assert.False(Shown("MenuPRO") || Shown(button) || Clickable(button));
				foreach (string item in new[] { "MenuPRO", "YesPro", "CancelPro" })
				{
					GameObject.Find(item).renderer.enabled = true;
					if (item != "MenuPRO")
						Get<Collider>(item).enabled = true;
				}
				string said = game.Do("click " + button);
				// Only YesPro opens the url, and both buttons close the prompt the same way.
				Assert.Equal(button == "YesPro", said.Contains("url opened: http://unity3d.com/"));
				foreach (string item in new[] { "MenuPRO", "YesPro", "CancelPro" })
					Assert.False(Shown(item) || (item != "MenuPRO" && Clickable(item)), item);
				Assert.True(Shown("MenuPROPERTIES") && Shown("OkayProperties") && Clickable("OkayProperties"));
				foreach (string box in Boxes)
					Assert.True(Clickable(box), box);
				// After the prompt closes, the sound tick remains but the music and Pro ticks are
				// cleared, while all three boxes stay tappable.
				Assert.True(Shown("CheckBoxSound"));
				Assert.False(Shown("CheckBoxMusic") || Shown("CheckBoxPro"));
				game.Do("click OkayProperties");
			}
		}
	}

	[Fact]
	public void SavedSettingsComeBackAtTheNextStartAndMusicPlaysOnlyWhenOn()
	{
		using (Session game = new Session())
		{
			// The settings are written only through X and Save, and Session.Start restarts against
			// the same PlayerPrefs file.
			game.Do("wait 1", "click Options", "click CheckBoxSound", "click CheckBoxMusic", "click CheckBoxPro", "click X", "click Save", "wait 4");
			game.Start();
			// Music was saved as on, so MapNano plays again on the next start and all three boxes
			// come back ticked.
			Assert.Contains("sound: MapNano plays", game.Do("wait 4", "click Options"));
			foreach (string box in Boxes)
				Assert.True(Shown(box), box);
			Assert.Equal(1, Kept.vibration);
			Assert.Contains("sound: Kilit2 plays", game.Do("click Country 3"));
			game.Do("click CheckBoxMusic", "click OkayProperties", "click X", "click Save", "wait 4");
			game.Start();
			// Once music is saved as off, the next start plays no MapNano, while sound and Pro
			// keep their ticks.
			Assert.DoesNotContain("MapNano", game.Do("wait 4", "click Options"));
			Assert.True(Shown("CheckBoxSound") && Shown("CheckBoxPro") && !Shown("CheckBoxMusic"));
			Assert.Equal(1, Kept.sound);
		}
	}
}
