/*
 * Counts objects tagged "Finish" that enter this trigger in the shared GameManager0.curCount, up
 * to GameManager0.needCount, and sets welldone when the count reaches it. Start resets welldone,
 * enables the collider and sets which objects are shown.
 */
using UnityEngine;

public class Trigger0 : MonoBehaviour {

	public int window;

	public GUISkin skin;

	public GameObject PauseMesh;

	public static bool LevelDone=false;
	public GameObject Load;
	public GameObject PlaneLoad;
	public GameObject jap;
	public GameObject jap_idle;
	public GameObject jap_end;
	public GameObject jap_talk;

	public AudioClip click;
	public AudioClip speech_1;
	public AudioClip speech_2;
	public AudioClip speech_3;
	public AudioClip speech_4;
	public AudioClip speech_5;
	public AudioClip speech_6;

	public static bool LevelDoneA;

	public GUISkin scores;
	public int windows;


	public float UnlockLevel;

	public bool LevelStart;

	public bool welldone;
	public float unlocklevel;
	public float gold;
	public float silver;
	public float bronze;

	void Start () {
		welldone = false;
		collider.enabled = true;
		
		window = 100;
		jap.SetActive (false);
		PauseMesh.gameObject.SetActive (true);
		Load.SetActive (false);
		PlaneLoad.SetActive (false);
	}
	

	void Update () {

	}

	void OnTriggerEnter (Collider other) {

		// Once the target is reached, further entries change nothing. For example, with needCount
		// 3 and curCount 2, one Finish entry makes 3 and sets welldone; later entries are ignored.
		if(GameManager0.curCount<GameManager0.needCount)
		{
			if(other.gameObject.tag == "Finish")
			{
				GameManager0.curCount ++;
			}
			if(GameManager0.curCount == GameManager0.needCount)
			{
				welldone = true;
			}


		}
	}

	void OnGUI ()
	{
		GUI.skin = skin;
	}
}
