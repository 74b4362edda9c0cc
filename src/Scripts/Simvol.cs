/*
 * Shows a random line of text while the object is clicked. OnMouseDown sets `go` and picks a roll
 * with Randomize; SetDialog maps the roll to one of four string fields, and OnGUI draws that text
 * centered while `go` is true. OnMouseExit hides it. Start fills the strings in the language
 * chosen by the PlayerPrefs keys "ru", "en" or "de".
 */
using UnityEngine;

public class Simvol : MonoBehaviour {
    public bool go = false;
    public int diceRoll;
    /// <summary>
    /// These initial values apply until Start runs. If no language key is 1, they are what is
    /// shown.
    /// </summary>
    public string text1 = "По правде говоря, я даже не знаю, что он означает ^_^";
    public string text2 = "Помоему этот символ, висит вверх ногами...";
    public string text3=string.Empty;
    public string text=string.Empty;
    public string textShow;
    void Start()
    {
        // The checks run in order, so if several keys are 1 the last one ("de" over "en" over
        // "ru") sets the strings.
        if (PlayerPrefs.GetInt("ru") == 1)
        {
            text1 = "По правде говоря, я даже не знаю, что он означает ^_^";
            text2 = "Помоему этот символ, висит вверх ногами...";
            text3 = string.Empty;
            text = string.Empty;
        }
        if (PlayerPrefs.GetInt("en") == 1)
        {
            text1 = "Honestly, I have no idea what it means ^_^";
            text2 = "It seems to me that this symbol is hanging upside down...";
            text3 = string.Empty;
            text = string.Empty;
        }
        if (PlayerPrefs.GetInt("de") == 1)
        {
            text1 = "Ehrlich gesagt, ich habe keine Ahnung, was es bedeutet ^_^";
            text2 = "Es scheint mir, dass dieses Symbol verkehrt herum  hängt...";
            text3 = string.Empty;
            text = string.Empty;
        }
        // Until the first click, textShow holds `text`, and OnGUI shows nothing because `go` is
        // still false.
        textShow = text;
    }

    void OnMouseDown()
    {
        go = true;
        Randomize();
    }

    /// <summary>
    /// Leaving the collider hides the label. A click does not hide it.
    /// </summary>
    void OnMouseExit()
    {
        go = false;
    }
    
    public GUISkin settings;
    void OnGUI()
    {
        
        GUI.skin = settings;
        if (go)
        {
            // A 400×200 label centered on the screen: on an 800×600 screen it starts at (200,
            // 200).
            GUI.Label(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 100, 400, 200), textShow);
        }
        
    }
    void Randomize()
    {
        // With int arguments the upper bound is excluded, so diceRoll is 0–3. SetDialog maps each
        // value to one field: 0 → text, 1 → text1, 2 → text2, 3 → text3.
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
