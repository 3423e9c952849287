/*
 * Checks the play level reached by tapping btnPlay. The helpers take the characters to be the
 * objects with an Animator, a character's balloons its active children without a collider, and its
 * balloon collider the one child with a BoxCollider2D. Tests spread the characters, tap or wait
 * frames, then read positions, anim_sost, active flags, tallies and printed sounds.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests
{
	public PlayTests() { Game.Boot(); }

	static GameObject[] Characters() { return PlayerLoop.objects.Where(o => o.GetComponent<Animator>() != null).ToArray(); }
	static GameObject[] Children(GameObject pers) { return PlayerLoop.objects.Where(o => o.transform.parent == pers.transform).ToArray(); }
	static int Balloons(GameObject pers) { return Children(pers).Count(o => o.GetComponent<BoxCollider2D>() == null && o.activeSelf); }
	static GameObject Ball(GameObject pers) { return Children(pers).Single(o => o.GetComponent<BoxCollider2D>() != null); }
	static int Anim(GameObject pers) { return pers.GetComponent<Animator>().GetInteger("anim_sost"); }
	static Text[] Texts() { return PlayerLoop.objects.Select(o => o.GetComponent<Text>()).Where(t => t != null).ToArray(); }
	static string[] Tallies() { return Texts().Select(t => t.text).ToArray(); }

	/// <summary>
	/// Puts the characters 4 apart on one line, so that no two of them overlap.
	/// </summary>
	static GameObject[] Spread()
	{
		GameObject[] all = Characters();
		// x = -8, -4, 0, 4, 8; children follow their parent, and boxes at most 3 wide leave gaps
		// between characters.
		for (int i = 0; i < all.Length; i++) all[i].transform.position = new Vector3(4 * i - 8, 0, 0);
		return all;
	}

	[Fact]
	public void Characters_drift_right_and_rise_or_sink_by_their_balloons()
	{
		// 1.5 is expected in portrait, 2.5 after the orientation tap turns the screen.
		foreach (float speed in new[] { 1.5f, 2.5f })
		{
			Game.Boot();
			if (speed == 2.5f) Game.Tap("btnPort");
			Game.Play();
			GameObject[] all = Spread();
			PlayerLoop.Wait(2);
			for (int i = 0; i < all.Length; i++)
			{
				Assert.Equal(4 * i - 8 + 2 * speed, all[i].transform.position.x, 0.1);
				// Height expected after 2 s is balloons minus 2: 3 balloons give 1, 1 balloon
				// gives -1.
				Assert.Equal(Balloons(all[i]) - 2, all[i].transform.position.y, 0.1);
			}
		}
	}

	[Fact]
	public void A_tap_pops_a_balloon_and_the_last_one_drops_the_character()
	{
		Game.Play();
		GameObject pers = Spread()[2], ball = Ball(pers), popEff = Game.Find("popEff");
		// Pops every balloon but the last; after each, tapping the character is expected to set
		// anim_sost 3.
		for (int left = Balloons(pers) - 1; left >= 1; left--)
		{
			Game.Tap(ball);
			Assert.Equal(left, Balloons(pers));
			Assert.Equal(1, Anim(pers));
			Assert.Equal(pers.transform.position.x, popEff.transform.position.x, 0.1);
			Game.Tap(pers);
			Assert.Equal(3, Anim(pers));
		}
		Game.Tap(ball);
		Assert.Equal(0, Balloons(pers));
		Assert.False(ball.activeSelf);
		Assert.Equal(2, Anim(pers));
		Game.Tap(pers);
		Assert.Equal(4, Anim(pers));
		float y = pers.transform.position.y;
		PlayerLoop.Wait(1);
		Assert.Equal(y - 1.5f, pers.transform.position.y, 0.1);
		PlayerLoop.Wait(8);
		Assert.Equal(0, Anim(pers));
		Assert.True(ball.activeSelf);
		Assert.InRange(Balloons(pers), 1, 3);
		// The board comes at 60 s; only the third tally, for Spread()[2], is expected to read 1.
		PlayerLoop.Wait(61 - Time.time);
		Assert.Equal(new[] { "  -  0", "  -  0", "  -  1", "  -  0", "  -  0" }, Tallies());
	}

	[Fact]
	public void The_board_shows_the_tallies_60_seconds_in_and_holds_taps_back()
	{
		Game.Play();
		GameObject border = Game.Find("border");
		PlayerLoop.Wait(59.9f);
		Assert.False(border.activeSelf);
		PlayerLoop.Wait(0.2f);
		Assert.True(border.activeSelf);
		Assert.All(Tallies(), text => Assert.Equal("  -  0", text));
		// 160 is the portrait height 1920 divided by 12.
		Assert.All(Texts(), t => Assert.Equal(1920 / 12, t.fontSize));
		GameObject pers = Spread()[0];
		int left = Balloons(pers);
		// With the board up, the tap is expected to remove no balloon and not leave the level.
		Game.Tap(Ball(pers));
		Assert.Equal(left, Balloons(pers));
		Assert.Equal(2, PlayerLoop.level);
	}

	[Fact]
	public void Closing_the_board_turns_day_to_night_and_back()
	{
		Game.Play();
		GameObject border = Game.Find("border"), tuchy = Game.Find("tuchy"), skay_2 = Game.Find("skay_2");
		GameObject music_1 = Game.Find("fon_sound_1"), music_2 = Game.Find("fon_sound_2");
		Material sky = Game.Find("skay").renderer.material;
		PlayerLoop.Wait(60.1f);
		foreach (bool night in new[] { true, false })
		{
			// Escape closes the board into night; then btnGo, findable while the board shows,
			// closes it into day.
			if (night) PlayerLoop.Escape(); else PlayerLoop.Press("btnGo");
			Assert.False(border.activeSelf);
			Assert.Equal(!night, tuchy.activeSelf);
			Assert.Equal(!night, music_1.activeSelf);
			Assert.Equal(night, music_2.activeSelf);
			PlayerLoop.Wait(10);
			// Ten seconds after closing, the sky's alpha is expected at 1 by night and 0 by day.
			Assert.Equal(night ? 1 : 0, sky.GetColor("_Color").w);
			Assert.Equal(night, skay_2.activeSelf);
			PlayerLoop.Wait(50.1f);
			Assert.True(border.activeSelf);
		}
	}

	[Fact]
	public void Escape_or_a_tap_on_the_sky_goes_back_to_the_menu()
	{
		Game.Play();
		PlayerLoop.Escape();
		Assert.Equal(2, PlayerLoop.level);
		PlayerLoop.Wait(2);
		PlayerLoop.Escape();
		Assert.Equal(1, PlayerLoop.level);
		Game.Boot();
		Game.Play();
		// With camera size 10 this is about world x -5.5, y 9.9, on the sky's box clear of where
		// the characters start.
		PlayerLoop.Tap(10, Screen.height - 10);
		Assert.Equal(1, PlayerLoop.level);
	}

	[Fact]
	public void With_sound_off_the_play_level_stays_silent()
	{
		// Switching sound off in the menu is expected to carry into play: no " plays " line may
		// appear at all.
		Game.Tap("btnSound1");
		Game.Play();
		Assert.False(Game.Find("fon_sound_1").activeSelf);
		GameObject pers = Spread()[0];
		int left = Balloons(pers);
		Game.Tap(Ball(pers));
		Assert.Equal(left - 1, Balloons(pers));
		Assert.DoesNotContain(" plays ", Game.output.ToString());
	}

	[Fact]
	public void Pops_and_laughs_play_their_clips()
	{
		Game.Play();
		GameObject pers = Spread()[0];
		Game.Tap(Ball(pers));
		Game.Tap(pers);
		string played = Game.output.ToString();
		// Each pattern must match a whole line: sound for the pop and the laugh, sound2 for the
		// other clip.
		Assert.Matches(@"(?m)^sound plays 02_Bubble_in_0[146]$", played);
		Assert.Matches(@"(?m)^sound2 plays (auch_0[24]|ay_0[1256]|oy_0[678])$", played);
		Assert.Matches(@"(?m)^sound plays laugh_0[34678]$", played);
	}
}
