/*
 * Drives the start menu: it restores the sound and orientation choices from PlayerPrefs into the
 * shared Manager, mirrors them in two indicator objects and applies the screen orientation. Taps
 * are found by a zero-length 2D raycast under the pointer. They open external links, start scene
 * 2, quit, or toggle orientation and sound, and each toggle is saved at once. The indicators
 * double as state: Btn_Vert active means portrait, and Btn_Sound active means sound off.
 */
using UnityEngine;

public class C_menu : MonoBehaviour {
	
	void Awake()
	{
		// Reads the saved Sound first, so the saves below keep the player's last choice.
		if (PlayerPrefs.HasKey("Sound"))
		{
			Manager.Inst.Sound = PlayerPrefs.GetInt("Sound");
		}
		if(Manager.Inst.Sound ==1)
		{
			fon_sound_1.SetActive(true);
			Btn_Sound.SetActive(false);
			PlayerPrefs.SetInt("Sound", 1);
		}
		else
		{
			fon_sound_1.SetActive(false);
			Btn_Sound.SetActive(true);
			PlayerPrefs.SetInt("Sound", 0);
		}
		
	}

	private RaycastHit2D hit;
	
	public GameObject Btn_Vert, Btn_Sound, fon_sound_1;
	
	/// <summary>
	/// Reapplies the sound state, then loads orientation. The second read of Sound returns the
	/// value that was just saved, so it leaves Sound unchanged.
	/// </summary>
	void Start () {
		if (Manager.Inst.Sound ==1)
		{
			fon_sound_1.SetActive(true);
			Btn_Sound.SetActive(false);
			PlayerPrefs.SetInt("Sound", 1);
		}
		else
		{
			fon_sound_1.SetActive(false);
			Btn_Sound.SetActive(true);
			PlayerPrefs.SetInt("Sound", 0);
		}

		if (PlayerPrefs.HasKey("Orientatioon_Port"))
		{
			Manager.Inst.Orientatioon_Port = PlayerPrefs.GetInt("Orientatioon_Port");
		}

		if (PlayerPrefs.HasKey("Sound"))
		{
			Manager.Inst.Sound = PlayerPrefs.GetInt("Sound");
		}

		// Only 1 selects portrait; any other stored value is treated as landscape and saved back
		// as 0.
		if (Manager.Inst.Orientatioon_Port == 1)
		{
			Btn_Vert.SetActive(true);
			PlayerPrefs.SetInt("Orientatioon_Port", 1);
			Screen.orientation = ScreenOrientation.Portrait;
		}
		else
		{
			Btn_Vert.SetActive(false);
			PlayerPrefs.SetInt("Orientatioon_Port", 0);
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}

		Invoke("pusch", 3f);
	}

	void pusch()
	{
		PsvPushService.Instance.PSInit("icon_app", "New Message!", string.Empty);
	}
	void Update () {
	
			
		f_Key_Control();
		// Unlike the game scene, Escape quits at once with no delay check.
		if (Input.GetKey(KeyCode.Escape)) {
			
			Application.Quit();
		}
	}
	
	private void f_Key_Control()
	{
		if (Input.GetMouseButtonDown(0))
		{
			
			hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			if (hit.collider != null)
			{
						if (hit.collider != null)
				{
						// "star" and "web" each open a fixed external link.
						if (hit.collider.gameObject.name == "star")
						{

								Application.OpenURL("market://details?id=com.talvelin.Balloons_pop"); 
					
						}
	
						
						if (hit.collider.gameObject.name == "web")
						{
							
							Application.OpenURL("market://search?q=pub:Sunbeam+Play"); 
							
							
						}

						
						
						
						if (hit.collider.gameObject.name == "btnPlay")
						{

								Application.LoadLevel(2);

					
						}
					
						
						
						
						if (hit.collider.gameObject.name == "btnClose")
						{

								Application.Quit();
					
						}
					
						
						if (hit.collider.gameObject.name == "btnPort")
						{
								// Btn_Vert's active state stands for the current mode, so each tap
								// flips between portrait and landscape and saves the new value.
								if (Btn_Vert.activeSelf)
								{

										Btn_Vert.SetActive(false);
										Screen.orientation = ScreenOrientation.LandscapeLeft;
										Manager.Inst.Orientatioon_Port = 0;
										PlayerPrefs.SetInt("Orientatioon_Port", 0);

								}
								else if (!Btn_Vert.activeSelf)					
								{
										Btn_Vert.SetActive(true);
										Screen.orientation = ScreenOrientation.Portrait;
										Manager.Inst.Orientatioon_Port = 1;
										PlayerPrefs.SetInt("Orientatioon_Port", 1);
								}
					
						}
					
						if (hit.collider.gameObject.name == "btnSound1")
						{
								// Btn_Sound is visible while sound is off, so a tap turns sound on
								// by showing fon_sound_1 or turns it off, and then saves the
								// choice.
								if (Btn_Sound.activeSelf)
								{
										fon_sound_1.SetActive(true);
										Btn_Sound.SetActive(false);
										Manager.Inst.Sound = 1;
										PlayerPrefs.SetInt("Sound", 1);

								}
								else if (!Btn_Sound.activeSelf)					
								{
										fon_sound_1.SetActive(false);
										Btn_Sound.SetActive(true);
										Manager.Inst.Sound = 0;
										PlayerPrefs.SetInt("Sound", 0);

								}
							
					
						}
					
						
				}
			}
			
			
			
			
			
			
		}
	}
	
	
	
	
}
