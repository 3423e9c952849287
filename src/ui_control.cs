using UnityEngine;

public class ui_control : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void f_goGame()
		{
		// Needs an active object named exactly "scripts" in the scene, or Find returns null and
		// this throws.
		GameObject.Find ("scripts").SendMessage("tablo_out");
		}
}
