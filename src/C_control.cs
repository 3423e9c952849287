/*
 * Runs a balloon-popping round in which five characters drift across the screen under one to three
 * balloons, and tapping a balloon pops it until the character falls and its counter goes up. For
 * each character an int field holds its remaining balloon count: costCshar sets it and the visible
 * balloons, pers_flay moves the character by it each frame, and f_Key_Control lowers it on a tap.
 * Sixty seconds after start, and again after each dismissal, tablo_viz shows a score board that
 * blocks taps. tablo_out either leaves the scene or hides the board and flips den, and f_den then
 * fades the sky alpha toward the new state.
 */
using UnityEngine;
using UnityEngine.UI;

public class C_control : MonoBehaviour {

	/// <summary>
	/// Time of the last accepted Escape press; being static it is shared by all instances and keeps
	/// its value across scene loads.
	/// </summary>
	public static float m_Time = 0;
	
	/// <summary>
	/// Spawn band and exit line along x, set in Start by orientation: characters respawn with x
	/// between StartPoz and EndPoz_2 and are recycled once x passes restart.
	/// </summary>
	private float StartPoz, EndPoz, EndPoz_2;  	
	private float restart ;
	private float speed_pers;
	
	public GameObject fon_sound_1, fon_sound_2,tuchy,skay, skay_2 , popEff , popEff_2;
	
	public GameObject Peppa_1 ,bpL, bpC, bpR;
	/// <summary>
	/// Balloons left on this character: 1 to 3 while flying, 0 after the last pop; the dg, Gff, rv
	/// and pg ints below work the same way.
	/// </summary>
	private int pepa_contr;
	
	public GameObject dg_1 ,b_dgL, b_dgC, b_dgR;
	private int dg_contr;
	
	public GameObject Gff_1 ,Gff_dgL, Gff_dgC, Gff_dgR;
	private int Gff_contr;
	
	public GameObject rv_1 ,rv_dgL, rv_dgC, rv_dgR;
	private int rv_contr;
	
	public GameObject pg_1 ,pg_dgL, pg_dgC, pg_dgR, dg_colader, pepa_colader, gf_colader, pig_colader , rv_colader;
	private int pg_contr;
	
	/// <summary>
	/// Alpha of the skay material, held between 0 and 1 by f_den.
	/// </summary>
	private float colorfade;
	

	
	/// <summary>
	/// Target for f_den: true fades colorfade up to 1, false fades it down to 0; only tablo_out
	/// flips it.
	/// </summary>
	private bool den;
	
	public GameObject border, pepa_text, dg_text, gf_text, rv_text, pig_text;
	/// <summary>
	/// Per-character count of characters that lost all their balloons, shown on the board by
	/// tablo_viz; nothing here resets them.
	/// </summary>
	private int pepa_int, dg_int, gf_int, rv_int, pig_int;

	private RaycastHit2D hit;

	void Awake()
	{
		// Only 0 and 1 are handled; any other Sound value leaves fon_sound_1 as the scene set it.
		if(Manager.Inst.Sound==0)
		{
			fon_sound_1.SetActive(false);
		}
		else if(Manager.Inst.Sound ==1)
		{
			fon_sound_1.SetActive(true);
		}
		
	}
	


	void Start () {
		GoogleAnalytics.Instance.LogScreen ("sunbeam( Balloons_pop )");
		C_StartGoogle.f_StartInter ();

		// Portrait uses a narrower band and a slower drift. Example: a portrait spawn at x -7 or
		// less with exit at 12 gives at least 19 units, about 12.7 s at 1.5 units/s; landscape
		// gives at least 34 units, about 13.6 s at 2.5 units/s.
		if (Manager.Inst.Orientatioon_Port == 1) {
				StartPoz = -12;
				EndPoz = 12;
				EndPoz_2 = -7;
				restart = 12;
				speed_pers = 1.5f;
		} else {
				StartPoz = -20;
				EndPoz = 17;
				EndPoz_2 = -17;
				restart = 17;
				speed_pers = 2.5f;
		}

		popEff.SetActive (false);
		// costCshar rolls each character's count and balloons, then the next line overrides its
		// position with the wider StartPoz..EndPoz range and y in -3..3, so the first wave starts
		// spread across the screen instead of at the left band.
		costCshar(Peppa_1, false);
		Peppa_1.transform.position = new Vector3(Random.Range(StartPoz, EndPoz), Random.Range(-3f, 3f),0);
		costCshar(dg_1, false);
		dg_1.transform.position = new Vector3(Random.Range(StartPoz, EndPoz), Random.Range(-3f, 3f),0);
		costCshar(Gff_1, false);
		Gff_1.transform.position = new Vector3(Random.Range(StartPoz, EndPoz), Random.Range(-3f, 3f),0);
		costCshar(rv_1, false);
		rv_1.transform.position = new Vector3(Random.Range(StartPoz, EndPoz), Random.Range(-3f, 3f),0);
		costCshar(pg_1, false);
		pg_1.transform.position = new Vector3(Random.Range(StartPoz, EndPoz), Random.Range(-3f, 3f),0);

		// The sky starts fully transparent, which matches colorfade 0 and den false.
		skay.gameObject.renderer.material.SetColor("_Color",new Vector4(1F,1F,1F,0F));
		// The first score board appears 60 s after the scene starts.
		Invoke("tablo_viz", 60f);


	}
	

	void Update () {
				
		// GetKey stays true on every frame while the key is held, so presses are ignored until 2 s
		// have passed since the last accepted one.
		if (((m_Time + 2f) < Time.time) && Input.GetKey (KeyCode.Escape)) {
				tablo_out ();
				m_Time = Time.time;
		}

		// Input is handled before movement, so a pop on this frame already changes the count that
		// pers_flay reads.
		f_Key_Control();		
		pers_flay (Peppa_1, pepa_contr);
		pers_flay (dg_1 , dg_contr);
		pers_flay (rv_1, rv_contr);
		pers_flay (Gff_1, Gff_contr);
		pers_flay (pg_1, pg_contr);
		f_den ();


	}
	/// <summary>
	/// Moves one character for this frame by its balloon count: 1 sinks at 0.5 units/s, 2 flies
	/// level, 3 rises at 0.5 units/s, all drifting right at speed_pers. With 0 it falls at 1.5
	/// units/s and drifts right at 0.5 units/s. Steps are scaled by Time.deltaTime so speed does
	/// not depend on frame rate.
	/// </summary>
	private void pers_flay(GameObject pers , int pers_contr)
	{
		if (pers_contr == 1)
		{
			pers.transform.position = new Vector3(pers.transform.position.x + speed_pers*Time.deltaTime, pers.transform.position.y - 0.5f*Time.deltaTime, 0);
		}
		if (pers_contr == 2)
		{
			pers.transform.position = new Vector3(pers.transform.position.x + speed_pers*Time.deltaTime, pers.transform.position.y, 0);
		}
		if (pers_contr == 3)
		{
			
			pers.transform.position = new Vector3(pers.transform.position.x + speed_pers*Time.deltaTime, pers.transform.position.y + 0.5f*Time.deltaTime, 0);
		}
		// Passing the right edge or dropping below y -12 resets the animator and respawns the
		// character with a new count through costCshar(pers, false).
		if (pers.transform.position.x > restart)
		{
			animat(pers, 0);
			costCshar(pers, false);
		}
		if (pers.transform.position.y < -12)
		{
			animat(pers, 0);
			costCshar(pers, false);
		}
		if (pers_contr < 1)
		{
			pers.transform.position = new Vector3(pers.transform.position.x + 0.5f*Time.deltaTime, pers.transform.position.y - 1.5f*Time.deltaTime, 0);
		}

	}
	
	/// <summary>
	/// Applies a character's balloon state and does nothing for objects other than the five
	/// characters. With contrIntPers false it rolls a new count and spawn position and reactivates
	/// the character's colader object; with true it only refreshes the visuals for the current
	/// count. Balloons shown: 1 shows C, 2 shows C and L, 3 shows all three. At 0 it hides them,
	/// deactivates the colader, adds one to the character's counter and sets animator state 2, so a
	/// tap that takes the last balloon scores the character through this call.
	/// </summary>
	private void costCshar(GameObject pers , bool contrIntPers)
	{
		if (pers == Peppa_1)
		{
			if (!contrIntPers)
			{
				// Random.Range with ints excludes its upper bound, so the count is 1, 2 or 3. The
				// y band follows the count: one balloon (sinking) starts high at 0..4, three
				// (rising) start low at -4..0.
				pepa_contr = Random.Range(1,4);
				if (pepa_contr == 1)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(0f, 4f),0);
				}
				if (pepa_contr == 2)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-3f, 3f),0);
				}
				if (pepa_contr == 3)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-4f, 0f),0);
				}
				// Reactivates pepa_colader, which the 0-balloon case below deactivates.
				pepa_colader.SetActive(true);
			}
		
				
			if (pepa_contr == 1)
			{
					bpR.SetActive(false);
					bpC.SetActive(true);
					bpL.SetActive(false);
			}
			if (pepa_contr == 2)
			{
					bpR.SetActive(false);
					bpC.SetActive(true);
					bpL.SetActive(true);
			}
			if (pepa_contr == 3)
			{
					bpR.SetActive(true);
					bpC.SetActive(true);
					bpL.SetActive(true);
			}
			// Reachable only with contrIntPers true after a tap took the last balloon, because a
			// fresh roll is never below 1.
			if (pepa_contr < 1)
			{
					bpR.SetActive(false);
					bpC.SetActive(false);
					bpL.SetActive(false);
					pepa_colader.SetActive(false);
					pepa_int ++;
					animat(Peppa_1, 2);
			}
		
			




		}
		// The dg_1, Gff_1, rv_1 and pg_1 branches repeat the Peppa_1 rules with their own count,
		// balloons, colader and counter.
		if (pers == dg_1)
		{
			if (!contrIntPers)
			{
				dg_contr = Random.Range(1,4);
				if (dg_contr == 1)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(0f, 4f),0);
				}
				if (dg_contr == 2)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-3f, 3f),0);
				}
				if (dg_contr == 3)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-4f, 0f),0);
				}
					dg_colader.SetActive(true);
			}
		
				
			if (dg_contr == 1)
			{
					b_dgR.SetActive(false);
					b_dgC.SetActive(true);
					b_dgL.SetActive(false);
			}
			if (dg_contr == 2)
			{
					b_dgR.SetActive(false);
					b_dgC.SetActive(true);
					b_dgL.SetActive(true);
			}
			if (dg_contr == 3)
			{
					b_dgR.SetActive(true);
					b_dgC.SetActive(true);
					b_dgL.SetActive(true);
				}
			if (dg_contr < 1)
			{
					b_dgR.SetActive(false);
					b_dgC.SetActive(false);
					b_dgL.SetActive(false);
					dg_colader.SetActive(false);
					dg_int ++;
					animat(dg_1, 2);
			}
		
			




		}
		
		if (pers == Gff_1)
		{
			if (!contrIntPers)
			{
				Gff_contr = Random.Range(1,4);
				if (Gff_contr == 1)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(0f, 4f),0);
				}
				if (Gff_contr == 2)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-3f, 3f),0);
				}
				if (Gff_contr == 3)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-4f, 0f),0);
				}
				gf_colader.SetActive(true);
			}
			
			
			if (Gff_contr == 1)
			{
					Gff_dgR.SetActive(false);
					Gff_dgC.SetActive(true);
					Gff_dgL.SetActive(false);
			}
			if (Gff_contr == 2)
			{
					Gff_dgR.SetActive(false);
					Gff_dgC.SetActive(true);
					Gff_dgL.SetActive(true);
			}
			if (Gff_contr == 3)
			{
					Gff_dgR.SetActive(true);
					Gff_dgC.SetActive(true);
					Gff_dgL.SetActive(true);
				}
				if (Gff_contr < 1)
				{
						Gff_dgR.SetActive(false);
						Gff_dgC.SetActive(false);
						Gff_dgL.SetActive(false);
						gf_colader.SetActive(false);
						gf_int ++;
						animat(Gff_1, 2);
				}
			
			
			
			
			
		}
		
		if (pers == rv_1)
		{
			if (!contrIntPers)
			{
				rv_contr = Random.Range(1,4);
				if (rv_contr == 1)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(0f, 4f),0);
				}
				if (rv_contr == 2)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-3f, 3f),0);
				}
				if (rv_contr == 3)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-4f, 0f),0);
				}
				rv_colader.SetActive(true);
			}
			
			
			if (rv_contr == 1)
			{
					rv_dgR.SetActive(false);
					rv_dgC.SetActive(true);
					rv_dgL.SetActive(false);
			}
			if (rv_contr == 2)
			{
					rv_dgR.SetActive(false);
					rv_dgC.SetActive(true);
					rv_dgL.SetActive(true);
			}
			if (rv_contr == 3)
			{
					rv_dgR.SetActive(true);
					rv_dgC.SetActive(true);
					rv_dgL.SetActive(true);
				}
				if (rv_contr < 1)
				{
						rv_dgR.SetActive(false);
						rv_dgC.SetActive(false);
						rv_dgL.SetActive(false);
						rv_colader.SetActive(false);
						rv_int ++;
						animat(rv_1, 2);
				}
			
			
			
			
			
		}
		
		if (pers == pg_1)
		{
			if (!contrIntPers)
			{
				pg_contr = Random.Range(1,4);
				if (pg_contr == 1)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(0f, 4f),0);
				}
				if (pg_contr == 2)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-3f, 3f),0);
				}
				if (pg_contr == 3)
				{
						pers.transform.position = new Vector3(Random.Range(StartPoz, EndPoz_2), Random.Range(-4f, 0f),0);
				}
				pig_colader.SetActive(true);
			}
			
			
			if (pg_contr == 1)
			{
					pg_dgR.SetActive(false);
					pg_dgC.SetActive(true);
					pg_dgL.SetActive(false);
			}
			if (pg_contr == 2)
			{
					pg_dgR.SetActive(false);
					pg_dgC.SetActive(true);
					pg_dgL.SetActive(true);
			}
			if (pg_contr == 3)
			{
					pg_dgR.SetActive(true);
					pg_dgC.SetActive(true);
					pg_dgL.SetActive(true);
			}
				if (pg_contr < 1)
				{
						pg_dgR.SetActive(false);
						pg_dgC.SetActive(false);
						pg_dgL.SetActive(false);
						pig_colader.SetActive(false);
						pig_int ++;
						animat(pg_1, 2);
				}
			
			
			
			
			
		}


		

	}
	
	/// <summary>
	/// Handles one tap per press of the mouse button. A zero-length 2D raycast at the pointer's
	/// world position returns the collider under it, and taps are ignored while the board is shown.
	/// A balloon collider lowers its character's count only while it is at least 1, so extra taps
	/// on an empty character change nothing. A body collider calls Smech and sets animator state 3
	/// while balloons remain, or 4 otherwise.
	/// </summary>
	private void f_Key_Control()
	{
		if (Input.GetMouseButtonDown(0))
		{
			
			hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			
			if ( ! border.activeSelf)
			{
				if (hit.collider != null)
				{
					if (hit.collider.gameObject.name == "peppa_ball")
					{
							if (pepa_contr >=1)
							{
							bzdusch(Peppa_1);
							// The count must drop before costCshar(…, true) runs, so that call
							// sees 0 on the last balloon and scores the character.
							pepa_contr = pepa_contr - 1;
							animat(Peppa_1, 1);
							costCshar(Peppa_1, true);
							}
							
					}
					
					if (hit.collider.gameObject.name == "peppa_1")
					{
							Smech();
							if (pepa_contr < 1)
							{
									animat(Peppa_1, 4);
							}
							else
							{
									animat(Peppa_1, 3);
								}
						
					}
					
					
					
					
					
					// The other four characters follow the same balloon and body rules, each
					// matched by its own collider object names.
					if (hit.collider.gameObject.name == "dj_ball")
					{
							if (dg_contr >=1)
							{
							bzdusch(dg_1);
							dg_contr = dg_contr - 1;
							animat(dg_1, 1);
							costCshar(dg_1, true);
							}
						
					}
					
					if (hit.collider.gameObject.name == "George")
					{
							Smech();
							if (dg_contr >=1)
							{
									animat(dg_1, 3);
							}
							else
							{
									animat(dg_1, 4);
								}
						
					}
					
					
					
					
					
					
					if (hit.collider.gameObject.name == "giraff_ball")
					{
							if (Gff_contr >=1)
							{
							bzdusch(Gff_1);
							Gff_contr = Gff_contr - 1;
							animat(Gff_1, 1);
							costCshar(Gff_1, true);
							}
						
					}
					
					if (hit.collider.gameObject.name == "GiraffGirl")
					{
							Smech();
							if (Gff_contr >=1)
							{
									animat(Gff_1, 3);
							}
							else
							{
									animat(Gff_1, 4);
								}
						
					}
					
					
					
					
					if (hit.collider.gameObject.name == "rv_bl")
					{
							if (rv_contr >=1)
							{
							bzdusch(rv_1);
							rv_contr = rv_contr - 1;
							animat(rv_1, 1);
							costCshar(rv_1, true);
							}
						
					}
					
					if (hit.collider.gameObject.name == "raccoon")
					{
							Smech();
							if (rv_contr >=1)
							{
									animat(rv_1, 3);
							}
							else
							{
									animat(rv_1, 4);
								}
						
					}
					
					
					
					
					
					
					if (hit.collider.gameObject.name == "pg_bl")
					{
							if (pg_contr >=1)
							{
							bzdusch(pg_1);
							pg_contr = pg_contr - 1;
							animat(pg_1, 1);
							costCshar(pg_1, true);
							}
						
					}
					
					if (hit.collider.gameObject.name == "Pigg")
					{
							Smech();
							if (pg_contr >=1)
							{
									animat(pg_1, 3);
							}
							else
							{
									animat(pg_1, 4);
								}
						
					}
					
					
					
					
					
					// Reached only while the board is hidden, so tablo_out takes its scene-loading
					// branch here.
					if (hit.collider.gameObject.name == "skay")
					{
							
								tablo_out();
						
					}


				}
			}
				
			
			
			
			
			
					
		}
	}
	
	
	
	/// <summary>
	/// Scheduled by tablo_viz at 2, 2.5 and 3 s, bzdusch_1, bzdusch_2 and bzdusch_3 replay the pop
	/// effect at fixed points with sortingOrder 80, which draws it above renderers with lower
	/// orders; bzdusch sets the order back to 0.
	/// </summary>
	void bzdusch_1()
	{
			popEff.renderer.sortingOrder = 80;
			popEff_2.renderer.sortingOrder = 80;
			// Deactivating and then reactivating the effect enables it anew at the new position,
			// even if it was still showing.
			popEff.SetActive (false);
			popEff.transform.position = new Vector3 (-4.5f, 4.5f, -5f);
			popEff.SetActive (true);
		
	}
	void bzdusch_2()
	{
			popEff.renderer.sortingOrder = 80;
			popEff_2.renderer.sortingOrder = 80;
			popEff.SetActive (false);
			popEff.transform.position = new Vector3 (5.6f, -0.65f, -5f);
			popEff.SetActive (true);
		
	}
	void bzdusch_3()
	{
			popEff.renderer.sortingOrder = 80;
			popEff_2.renderer.sortingOrder = 80;
			popEff.SetActive (false);
			popEff.transform.position = new Vector3 (-2.76f, -4.88f, -5f);
			popEff.SetActive (true);
		
	}
	
	
	/// <summary>
	/// Plays the pop effect at the character's x and y with z -5. When Sound is 1 it also sends
	/// play messages to the objects named "sound" and "sound2".
	/// </summary>
	void bzdusch(GameObject pers)
	{
			popEff.renderer.sortingOrder = 0;
			popEff_2.renderer.sortingOrder = 0;
			popEff.SetActive(false);
			popEff.transform.position = new Vector3(pers.transform.position.x, pers.transform.position.y, -5f);
			popEff.SetActive(true);
			if (Manager.Inst.Sound == 1)
			{
				GameObject.Find ("sound").SendMessage ("Audio_play_bzd");
				GameObject.Find ("sound2").SendMessage ("Audio_play_ay");
			}


	}
	
	void Smech()
	{
		if (Manager.Inst.Sound == 1)
		{
			GameObject.Find ("sound").SendMessage("Audio_play_smech");
		}
		
	}
	
	/// <summary>
	/// Sets the Animator int anim_sost. Values used here: 0 on respawn, 1 on a pop, 2 when the last
	/// balloon is gone, and 3 or 4 on a body tap with or without balloons.
	/// </summary>
	private void animat(GameObject pers, int sostAnim)
	{
		pers.GetComponent<Animator> ().SetInteger ("anim_sost", sostAnim);
	}
	
	
	/// <summary>
	/// Moves colorfade by 0.1 per second toward the den target and writes it as the sky alpha every
	/// frame. Example: from 0 with den true it passes 0.9 after about 9 s, then snaps to 1 and
	/// shows skay_2. With den false, skay_2 is hidden at once and the fade down from 1 snaps to 0
	/// once it reaches 0.1. Outside those bounds nothing changes, so colorfade rests at 0 or 1.
	/// </summary>
	void f_den()
	{
		if (den && colorfade < 0.9f)
		{
				colorfade = colorfade + 0.1f*Time.deltaTime;
				if (colorfade >= 0.9f) 
				{
					colorfade = 1;
					skay_2.SetActive(true);
				}
		}
		if (!den && colorfade > 0.1f)
		{
				skay_2.SetActive(false);
				colorfade = colorfade - 0.1f*Time.deltaTime;
				if (colorfade <= 0.1f) 
				{
						colorfade = 0;
			
				}
		}
		skay.gameObject.renderer.material.SetColor("_Color",new Vector4(1F,1F,1F,colorfade));
	}
	
	
	
	/// <summary>
	/// Shows the score board. Font size scales with screen height by integer division, for example
	/// 1920 / 12 = 160. The counters are written as text, and then three fixed-position pop effects
	/// follow.
	/// </summary>
	void tablo_viz()
	{
		pepa_text.GetComponent<Text>().fontSize = Screen.height / 12;
		dg_text.GetComponent<Text>().fontSize = Screen.height / 12;
		gf_text.GetComponent<Text>().fontSize = Screen.height / 12;
		rv_text.GetComponent<Text>().fontSize = Screen.height / 12;
		pig_text.GetComponent<Text>().fontSize = Screen.height / 12;

		border.SetActive(true);
		pepa_text.GetComponent<Text>().text = "  -  " + pepa_int;
		dg_text.GetComponent<Text>().text = "  -  " + dg_int;
		gf_text.GetComponent<Text>().text = "  -  " + gf_int;
		rv_text.GetComponent<Text>().text = "  -  " + rv_int;
		pig_text.GetComponent<Text>().text = "  -  " + pig_int;
		Invoke("bzdusch_1", 2f);
		Invoke("bzdusch_2", 2.5f);
		Invoke("bzdusch_3", 3f);
		
		
	}
	
	
	
	
	/// <summary>
	/// Called on Escape and on a tap on the sky. With Sound 1 it swaps which of the two background
	/// sound objects is active. If the board is hidden it loads scene 1. Otherwise it hides the
	/// board, schedules the next board in 60 s and flips den, starting colorfade at the opposite
	/// end so f_den fades from there; tuchy is shown when den turns false.
	/// </summary>
	public void tablo_out()
	{
				C_StartGoogle.f_StartInter();
				if (Manager.Inst.Sound == 1)
				{
					if (fon_sound_1.activeSelf)
					{
						fon_sound_1.SetActive(false);
						fon_sound_2.SetActive(true);
					}
					else if (!fon_sound_1.activeSelf)
					{
						fon_sound_2.SetActive(false);
						fon_sound_1.SetActive(true);
					}
				}
	
			if (!border.activeSelf)
			{
				C_StartGoogle.f_StartInter();
				
				Application.LoadLevel(1);
				
			}
			else if (border.activeSelf)
				{
					border.SetActive(false);
					Invoke("tablo_viz", 60f);
					if (den)
					{
						tuchy.SetActive(true);
						den = false;
						colorfade = 1;
					}
					else if (!den)
					{
						tuchy.SetActive(false);
						den = true;
						colorfade = 0;
					}
					
					
				}
		
			
	}
	
	
	
}
