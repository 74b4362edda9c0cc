/*
 * Shows a random one of four text lines in a centered label after the object is clicked, with
 * Russian, English or German wording chosen at start from PlayerPrefs flags. Leaving the object
 * hides the label.
 */
using UnityEngine;

public class Veer : MonoBehaviour {
	public bool go;
	public int diceRoll;
	public string textShow;
	public string text1 = "На веере точно изображены аисты...";
	public string text2= "Хм...Или это рябина?";
	public string text3 = "";
	public string text = "Веер помогает в жаркий день...";
	public GUISkin settings;

	void Start () {
	


		// textShow is copied before the language branches run, so until the first click it holds
		// the inspector value of text.
		textShow = text;
		if (PlayerPrefs.GetInt ("ru")==1) {
			text1 = "На веере точно изображены аисты...";
			text2= "Хм...Или это рябина?";
			text3 = string.Empty;
			text = "Веер помогает в жаркий день...";

		}

		if (PlayerPrefs.GetInt ("en")==1) {
			text1 = "I`m sure these are storks on the fan";
			text2= "Mmm...Or is it rowan?";
			text3 = string.Empty;
			text = "The fan helps you on a hot day...";
		}
		// The three checks are independent, so if several flags equal 1, the last one, German,
		// wins.
		if (PlayerPrefs.GetInt ("de")==1) {
			text1 = "Ich bin mir sicher das sind Störche auf dem Fächer...";
			text2= "Mmm... Oder ist es Eberesche?";
			text3 = string.Empty;
			text = "Der Fächer hilft in einem heißen Tag ....";
		}
	
	}
	
	
	void OnMouseDown() {
		go = true;
		Randomize();
	}
	void OnMouseExit(){
		go = false;
		
	}
	void OnGUI(){
		GUI.skin = settings;
		
		if ( go ){
			GUI.Label (new Rect(Screen.width / 2 - 200 , Screen.height / 2 - 100, 400,200), textShow);
			
		}
	}
	void Randomize()
	{
		diceRoll = Random.Range(0, 4);
		SetDialog();
	}
	void SetDialog()
	{
		if (diceRoll == 0)
		{
			textShow = text;
			
		}
		if (diceRoll == 1) 
		{
			textShow = text1;
			
		}
		if (diceRoll == 2)
		{
			textShow = text2;
		}
		if (diceRoll == 3)
		{
			textShow = text3;
			
		}
	}
	
}
