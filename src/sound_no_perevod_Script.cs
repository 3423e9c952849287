/*
 * Plays sound effects through one AudioSource on an object that is kept across scene loads. Start
 * caches the AudioSource, so the play and stop methods depend on it having run first. One method
 * plays a clip assigned in the Inspector. Three others pick a random clip name, load that clip
 * from a Resources folder and play it as a one-shot. The last method stops the source.
 */
using UnityEngine;

public class sound_no_perevod_Script : MonoBehaviour {

	public static sound_no_perevod_Script Instance { get; private set; }

	void Awake()
	{
		// Keeps the whole object and its AudioSource alive when a new scene loads, so sounds can
		// still be played after a scene change.
		DontDestroyOnLoad(transform.gameObject);
	}

	private AudioSource audio;
	public AudioClip MyAudio_1;
	// Use this for initialization
	void Start () {
		// Every later method uses this cached source, so calling one before Start has run would
		// throw a null reference.
		audio = GetComponent<AudioSource> ();

	}
	// Update is called once per frame
	void Update () {
	}

    void Audio_1()
    {
		// The clip is assigned first because Play plays whatever clip the source holds at that
		// moment.
		audio.clip = MyAudio_1;
		audio.Play ();
    }

	void Audio_play_bzd()
	{
		// Integer Random.Range excludes the upper bound, so rand is 1 to 3 and every value has a
		// case. For example, a roll of 2 loads 02_Bubble_in_04.
		int rand = Random.Range (1, 4);
		switch (rand) {
			case 1:
			// The as-cast gives null if no AudioClip with that name is found in a Resources
			// folder.
			audio.clip = Resources.Load("02_Bubble_in_01", typeof(AudioClip)) as AudioClip;
			// PlayOneShot lets this sound overlap with anything already playing on the source.
			audio.PlayOneShot (audio.clip);
			break;
			case 2:
			audio.clip = Resources.Load("02_Bubble_in_04", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
			case 3:
			audio.clip = Resources.Load("02_Bubble_in_06", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		}
	}

	void Audio_play_smech()
	{
		int rand = Random.Range (1, 6);
		// Logs the roll, which is 1 to 5, to the console.
		print (rand);
		switch (rand) {
		case 1:
			audio.clip = Resources.Load("laugh_03", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 2:
			audio.clip = Resources.Load("laugh_04", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 3:
			audio.clip = Resources.Load("laugh_06", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		case 4:
			audio.clip = Resources.Load("laugh_07", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		case 5:
			audio.clip = Resources.Load("laugh_08", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		}
	}
	void Audio_play_ay()
	{
		// The roll is 1 to 9, with one case for each of the nine clips, so every sound has the
		// same chance of playing.
		int rand = Random.Range (1, 10);
		print (rand);
		switch (rand) {
		case 1:
			audio.clip = Resources.Load("auch_02", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 2:
			audio.clip = Resources.Load("auch_04", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 3:
			audio.clip = Resources.Load("ay_01", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 4:
			audio.clip = Resources.Load("ay_02", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		case 5:
			audio.clip = Resources.Load("ay_05", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		case 6:
			audio.clip = Resources.Load("ay_06", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		case 7:
			audio.clip = Resources.Load("oy_06", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 8:
			audio.clip = Resources.Load("oy_07", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip);
			break;
		case 9:
			audio.clip = Resources.Load("oy_08", typeof(AudioClip)) as AudioClip;
			audio.PlayOneShot (audio.clip); 
			break;
		}
	}

	void Audio_stop()
	{
		// Halts playback on the shared source.
		audio.Stop ();
	}
}
