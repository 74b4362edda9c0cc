/*
 * Shows one of four text lines in a centered label after the object is clicked. Each click picks a
 * new line at random, and the label hides when the cursor leaves the object.
 */
using UnityEngine;

public class Tumb : MonoBehaviour {
	public bool go;
	public int diceRoll;
	public string textShow;
	public string text1 = "Обыкновенная, деревянная скамья...";
	public string text2= "Одна ножка уже давно скрипит...";
	public string text3 = "Я уже устал, давай присядем?";
	public string text = "Почему в японии, все настолько низко?";
	public GUISkin settings;	



	void Start () {
		textShow = text;
	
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
		// Integer Random.Range excludes the upper bound, so the roll is 0 to 3, one value for each
		// text field.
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
