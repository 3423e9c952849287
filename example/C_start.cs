using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: builds each level's objects as its scene would, under the names and wiring the
/// scripts expect, and runs frames for the commands typed on standard input.
/// </summary>
public class C_start
{
	static void Main()
	{
		Boot();
		string line;
		while (!PlayerLoop.quit && (line = Console.ReadLine()) != null)
		{
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			switch (word[0])
			{
				case "tap": PlayerLoop.Tap(Number(word[1]), Number(word[2])); break;
				case "esc": PlayerLoop.Escape(); break;
				case "wait": PlayerLoop.Wait(Number(word[1])); break;
				case "press": PlayerLoop.Press(word[1]); break;
				case "look": Look(); break;
				default: Console.WriteLine("commands: tap X Y, esc, wait S, press NAME, look"); break;
			}
		}
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	/// <summary>
	/// Registers the levels, makes the two sound objects that stay through level loads and runs
	/// the frame that builds the menu.
	/// </summary>
	public static void Boot()
	{
		PlayerLoop.levels[1] = Level_menu;
		PlayerLoop.levels[2] = Level_game;
		foreach (string name in new[] { "sound", "sound2" })
		{
			GameObject sound = new GameObject(name);
			sound.AddComponent<AudioSource>();
			sound.AddComponent<sound_no_perevod_Script>();
		}
		Application.LoadLevel(1);
		PlayerLoop.Step();
	}

	static void Look()
	{
		Console.WriteLine("level " + PlayerLoop.level + ", screen " + Screen.width + " x " + Screen.height);
		foreach (GameObject o in PlayerLoop.objects.Where(o => o.activeInHierarchy))
		{
			Vector3 p = Camera.main.WorldToScreenPoint(o.transform.position);
			string line = "  " + o.name + " at " + Math.Round(p.x) + " " + Math.Round(p.y);
			Text text = o.GetComponent<Text>();
			if (text != null) line += ", text \"" + text.text + "\" font " + text.fontSize;
			Animator animator = o.GetComponent<Animator>();
			if (animator != null) line += ", animator " + animator.GetInteger("anim_sost");
			if (o.renderer != null) line += ", alpha " + Math.Round(o.renderer.material.GetColor("_Color").w, 2);
			if (o.GetComponent<Button>() != null) line += ", button";
			Console.WriteLine(line);
		}
	}

	static GameObject Make(string name, float x, float y, float z = 0, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	static GameObject Box(GameObject o, float width, float height)
	{
		o.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
		return o;
	}

	/// <summary>
	/// Sets a script's public field as the scene's wiring would.
	/// </summary>
	static GameObject Wire(MonoBehaviour script, string field, GameObject o)
	{
		script.GetType().GetField(field).SetValue(script, o);
		return o;
	}

	static void Camera_main()
	{
		Make("Main Camera", 0, 0, -10).AddComponent<Camera>().orthographicSize = 10;
	}

	static void Level_menu()
	{
		Camera_main();
		C_menu menu = Make("menu", 0, 0).AddComponent<C_menu>();
		Wire(menu, "fon_sound_1", Make("fon_sound_1", 0, 0));
		Wire(menu, "Btn_Sound", Make("Btn_Sound", -3, -3, -1));
		Wire(menu, "Btn_Vert", Make("Btn_Vert", 3, -3, -1));
		Box(Make("btnPlay", 0, 2), 4, 2);
		Box(Make("btnSound1", -3, -3), 2, 2);
		Box(Make("btnPort", 3, -3), 2, 2);
		Box(Make("star", -3, -7), 2, 2);
		Box(Make("web", 3, -7), 2, 2);
		Box(Make("btnClose", 4, 8), 2, 2);
	}

	/// <summary>
	/// Each character: its name for the laugh check, its balloon collider's name for the pop check,
	/// then its C_control fields: the character, the L, C and R balloons and the balloon collider.
	/// </summary>
	static readonly string[] characters =
	{
		"peppa_1 peppa_ball Peppa_1 bpL bpC bpR pepa_colader",
		"George dj_ball dg_1 b_dgL b_dgC b_dgR dg_colader",
		"GiraffGirl giraff_ball Gff_1 Gff_dgL Gff_dgC Gff_dgR gf_colader",
		"raccoon rv_bl rv_1 rv_dgL rv_dgC rv_dgR rv_colader",
		"Pigg pg_bl pg_1 pg_dgL pg_dgC pg_dgR pig_colader",
	};

	static void Level_game()
	{
		Camera_main();
		C_control game = Make("scripts", 0, 0).AddComponent<C_control>();
		foreach (string name in new[] { "fon_sound_1", "fon_sound_2", "tuchy", "skay_2", "popEff", "popEff_2" })
			Wire(game, name, Make(name, 0, 0));
		game.fon_sound_2.SetActive(false);
		game.skay_2.SetActive(false);
		game.popEff.AddComponent<Renderer>();
		game.popEff_2.AddComponent<Renderer>();
		// The sky lies behind everything, so a tap that misses the characters lands on it.
		Box(Wire(game, "skay", Make("skay", 0, 0, 10)), 40, 40).AddComponent<Renderer>();
		foreach (string row in characters)
		{
			string[] name = row.Split(' ');
			GameObject pers = Box(Wire(game, name[2], Make(name[0], 0, 0)), 2, 2);
			pers.AddComponent<Animator>();
			Wire(game, name[3], Make(name[3], -1, 2.5f, 0, pers));
			Wire(game, name[4], Make(name[4], 0, 3, 0, pers));
			Wire(game, name[5], Make(name[5], 1, 2.5f, 0, pers));
			Box(Wire(game, name[6], Make(name[1], 0, 2.5f, -1, pers)), 3, 2.6f);
		}
		GameObject border = Wire(game, "border", Make("border", 0, 0, -8));
		string[] texts = { "pepa_text", "dg_text", "gf_text", "rv_text", "pig_text" };
		for (int i = 0; i < texts.Length; i++)
			Wire(game, texts[i], Make(texts[i], 0, 6 - 3 * i, -9, border)).AddComponent<Text>();
		GameObject go = Make("btnGo", 0, -8, -9, border);
		go.AddComponent<Button>().onClick = go.AddComponent<ui_control>().f_goGame;
		border.SetActive(false);
	}
}
