/*
 * Checks the menu that C_start.Boot builds, booted afresh for each test: a tap runs one frame at
 * the object's on-screen point, then the checks read Manager.Inst, PlayerPrefs, active flags,
 * Screen.orientation and console output.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	public MenuTests() { Game.Boot(); }

	[Fact]
	public void The_sound_switch_flips_and_flips_back()
	{
		// No settings are saved at boot, so the first tap expects 0 and the second 1.
		foreach (int sound in new[] { 0, 1 })
		{
			Game.Tap("btnSound1");
			Assert.Equal(sound, Manager.Inst.Sound);
			Assert.Equal(sound, PlayerPrefs.GetInt("Sound"));
			Assert.Equal(sound == 1, Game.Find("fon_sound_1").activeSelf);
			Assert.Equal(sound == 0, Game.Find("Btn_Sound").activeSelf);
		}
	}

	[Fact]
	public void The_orientation_switch_turns_the_screen_and_back()
	{
		foreach (int port in new[] { 0, 1 })
		{
			Game.Tap("btnPort");
			Assert.Equal(port == 1 ? ScreenOrientation.Portrait : ScreenOrientation.LandscapeLeft, Screen.orientation);
			Assert.Equal(port, Manager.Inst.Orientatioon_Port);
			Assert.Equal(port, PlayerPrefs.GetInt("Orientatioon_Port"));
			Assert.Equal(port == 1, Game.Find("Btn_Vert").activeSelf);
		}
	}

	[Fact]
	public void Saved_orientation_and_sound_are_applied_when_the_menu_starts()
	{
		// Reset again since it deletes the settings file; saving after it lets the next Boot apply
		// them.
		Game.Reset();
		PlayerPrefs.SetInt("Orientatioon_Port", 0);
		PlayerPrefs.SetInt("Sound", 0);
		C_start.Boot();
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Assert.Equal(0, Manager.Inst.Orientatioon_Port);
		Assert.False(Game.Find("Btn_Vert").activeSelf);
		Assert.Equal(0, Manager.Inst.Sound);
		Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
		Assert.True(Game.Find("Btn_Sound").activeSelf);
	}

	[Fact]
	public void The_store_links_open_their_addresses()
	{
		Game.Tap("star");
		Assert.Contains("OpenURL market://details?id=", Game.output.ToString());
		Game.Tap("web");
		Assert.Contains("OpenURL market://search?q=pub:", Game.output.ToString());
	}

	[Fact]
	public void Play_asks_for_the_play_level()
	{
		// Step loads a requested level at the end of the same frame, so one tap is enough.
		Game.Tap("btnPlay");
		Assert.Equal(2, PlayerLoop.level);
	}

	[Fact]
	public void Close_and_escape_each_quit()
	{
		Game.Tap("btnClose");
		Assert.True(PlayerLoop.quit);
		// quit stays set until a reset, hence the new boot.
		Game.Boot();
		PlayerLoop.Escape();
		Assert.True(PlayerLoop.quit);
	}

	[Fact]
	public void Push_is_set_up_three_seconds_after_the_menu_starts()
	{
		// At 0.02 s a frame the clock reaches about 2.92 s, then 3.12 s.
		PlayerLoop.Wait(2.9f);
		Assert.DoesNotContain("push:", Game.output.ToString());
		PlayerLoop.Wait(0.2f);
		Assert.Contains("push: set up with icon icon_app", Game.output.ToString());
	}
}
