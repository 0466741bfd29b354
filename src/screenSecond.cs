/*
 * An immediate-mode GUI screen for a letter quiz that shows the picture at index `next` and plays
 * its intro clip. It draws four answer buttons, and `random` (1 to 4) picks which slot holds the
 * letter's own style; the other three slots show letters offset by 2, 5 and 10 and play
 * wrong-answer clips. A correct click plays `Voices[next]`, hides the buttons and opens a window
 * showing `BigObjects[next]`. Closing that window moves to the next letter and re-arms the intro
 * sound. All state lives in fields that persist between OnGUI calls, and the home button hands
 * control back to the FirstScreen component on the same object.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// OnGUI and Start also run in the editor, so the arrays indexed below must be filled even outside
/// play mode.
/// </summary>
[ExecuteInEditMode]
public class screenSecond : MonoBehaviour{
	
	private static readonly Dictionary<string, string> REVMOB_APP_IDS =
		new Dictionary<string,string>() {
			{ "Android", "YOUR_ANDROID_REVMOB_APP_ID" },
			{ "IOS", "YOUR_IOS_REVMOB_APP_ID" }
		};
	

public Texture2D bgSecond;
	
public Texture2D bgbutton;
	
public Texture2D logo;
	
public Texture2D alphabet;
	
public Texture2D button1BG;
	
public Texture2D button2BG;
	
public Texture2D button3BG;
	
public Texture2D button4BG;
	
public GUIStyle CloseButton;
	
public GUIStyle windowtext;
	
public GUIStyle refe;
	
public GUIStyle button1;
	
public GUIStyle button2;
	
public GUIStyle button3;
	
public GUIStyle button4;
	

/// <summary>
/// These Rects hold fractions of the screen, not pixels; screenRect scales them, so an x of 0.5
/// puts the left edge at mid-screen.
/// </summary>
public Rect CloseButtonSize;
	
public Rect button1BGSize;
	
public Rect button2BGSize;
	
public Rect button3BGSize;
	
public Rect button4BGSize;
	
public Rect WindowTexSize;
	
public Rect bgSize;
	
public Rect refSize;
	
public Rect logoSize;
	
public Rect bgbuttonSize;
	
public Rect alphabetSize;
	
public Rect button1Size;
	
public Rect button2Size;
	
public Rect button3Size;
	
public Rect button4Size;
	
public Rect windowSize;
	
/// <summary>
/// Indexed by BGrandom, which Random.Range(0,3) keeps in 0..2, so this array and loaderBackGround
/// need at least three entries.
/// </summary>
public Texture2D[] Bsckground;
	
public GUIStyle forwardButton;
	
public GUIStyle backButton;
	
public GUIStyle homeButton;
	
public Rect forwardButtonSize;
	
public Rect backButtonSize;
	
public Rect homeButtonSize;
	
/// <summary>
/// Indexed by `next` and by `next` plus or minus 2, 5 and 10; those indices stay in 0..25, so this
/// array needs 26 styles.
/// </summary>
public GUIStyle[] TrueButton;
	
public GUIStyle[] OptionOne;
	
public GUIStyle[] OPtion2;
	
public GUIStyle[] OPtion3;
	
public GUIStyle[] loaderBackGround;
	
public Texture2D[] Alphabat;
	
public Texture2D[] BigObjects;
	
/// <summary>
/// Current letter index; navigation and the result window keep it in 0..25, wrapping to 0 after 25.
/// </summary>
public int next;
	
/// <summary>
/// Slot (1 to 4) that holds the correct answer; any other value draws no answer buttons at all.
/// </summary>
public int random;
	
public int BGrandom;
	
/// <summary>
/// While true, OnGUI opens the result window.
/// </summary>
public bool isSelected;
	
/// <summary>
/// Only width and height are read; the position comes from the chosen slot's buttonNSize.
/// </summary>
public Rect[] ButtonSizeAlphabat;
	
/// <summary>
/// Incremented on every navigation or close click and reset to 0 once it passes 5.
/// </summary>
private int counter = 0;
	
public AudioClip Mainclip;
	
public AudioClip[] Voices;
	
public AudioClip[] FirstVoice;
	
/// <summary>
/// Needs three clips, one for each wrong-answer slot.
/// </summary>
public AudioClip[] WrongVoice;
	
public AudioClip[] CorrectVoice;
	

/// <summary>
/// One-shot flag: OnGUI plays FirstVoice[next] once and clears it, and closing the result window
/// sets it again.
/// </summary>
public bool isPlaySound = true;
	
/// <summary>
/// Answer buttons are drawn only while true; a correct click clears it, so the result window is
/// then the only way forward.
/// </summary>
public bool isButton = true;
	

void start(){
}
	

// Use this for initialization
void Awake(){
}
	

/// <summary>
/// Scales a fractional rect to pixels; on an 800x600 screen, (0.1, 0.2, 0.5, 0.25) becomes (80,
/// 120, 400, 150).
/// </summary>
public static Rect screenRect(Rect GUISize){
	
float x =GUISize.x * Screen.width;
	
float y =GUISize.y * Screen.height;
	
float w =GUISize.width * Screen.width;
	
float h =GUISize.height * Screen.height;
	
return new Rect(x,y,w,h);
}
/// <summary>
/// Same scaling from four loose floats, which lets a slot's position be combined with a per-letter
/// size.
/// </summary>
public static Rect screenRect2(float x,float y,float w,float h){

float firstX =x * Screen.width;

float firstY =y * Screen.height;

float Width =w * Screen.width;

float Height =h * Screen.height;

return new Rect(firstX,firstY,Width,Height);
}

/// <summary>
/// Needs an AudioSource on this object, because `audio` is read without a check.
/// </summary>
void Start(){
	
audio.clip = FirstVoice[0];
	
audio.Play();
	
audio.loop = false;


}
	
private void AddsShow(){
		Debug.Log("Width is "+Screen.width);
		Debug.Log("Height is "+Screen.height);
	
}

// Update is called once per frame
void Update (){
}
	
/// <summary>
/// Unity calls this several times per frame, so the fields, not local variables, carry the quiz
/// state between calls.
/// </summary>
void OnGUI(){
		
if(isSelected){

// Window id 10 is fixed; loaderWindow2 draws the window contents.
GUI.Window(10, screenRect(windowSize), loaderWindow2,string.Empty, loaderBackGround[BGrandom]);

}
		
GUI.Label(screenRect(refSize),Bsckground[BGrandom]);
		
GUI.Label(screenRect(bgbuttonSize),bgbutton);
		
GUI.Label(screenRect(logoSize),logo);
		
GUI.Label (screenRect(alphabetSize), Alphabat [next]);
		
GUI.Label(screenRect(button1BGSize),button1BG);
		
GUI.Label(screenRect(button2BGSize),button2BG);
		
GUI.Label(screenRect(button3BGSize),button3BG);
		
GUI.Label(screenRect(button4BGSize),button4BG);
		



// Plays the intro clip once per letter, since the flag is cleared before Play.
if(isPlaySound){
			
isPlaySound = false;
			
audio.clip = FirstVoice[next];
			
audio.Play();
			
audio.loop = false;
			
}

if(isButton){

// Slot 1 is correct here, and the wrong letters go to slots 4, 3 and 2.
if(random == 1){

//button1
			
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next].width,ButtonSizeAlphabat[next].height),string.Empty,TrueButton[next])){
				
audio.clip = Voices[next];
				
audio.Play();
				
audio.loop = false;
				
isSelected = true;
				
isButton = false;
				
// Picks the correct slot for the next letter; Random.Range with ints excludes 5, giving 1 to 4,
// and the same slot may come up again.
random = UnityEngine.Random.Range(1,5);
				
}

// The offsets keep indices in range: next=14 uses 16, 19 and 24, and next=15 uses 13, 10 and 5.
if(next < 15){
				
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next+2].width,ButtonSizeAlphabat[next+2].height),string.Empty,TrueButton[next+2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next+5].width,ButtonSizeAlphabat[next+5].height),string.Empty,TrueButton[next+5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next+10].width,ButtonSizeAlphabat[next+10].height),string.Empty,TrueButton[next+10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				
}

} else if(next >=15){
				
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next-2].width,ButtonSizeAlphabat[next-2].height),string.Empty,TrueButton[next-2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next-5].width,ButtonSizeAlphabat[next-5].height),string.Empty,TrueButton[next-5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next-10].width,ButtonSizeAlphabat[next-10].height),string.Empty,TrueButton[next-10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				
}
			
}


} else if (random == 2){
			
//button2
			
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next].width,ButtonSizeAlphabat[next].height),string.Empty,TrueButton[next])){
				
audio.clip = Voices[next];
				
audio.Play();
				
audio.loop = false;
				
isSelected = true;
				
isButton = false;
				
random = UnityEngine.Random.Range(1,5);
				
}

if(next < 15){
				
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next+2].width,ButtonSizeAlphabat[next+2].height),string.Empty,TrueButton[next+2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next+5].width,ButtonSizeAlphabat[next+5].height),string.Empty,TrueButton[next+5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next+10].width,ButtonSizeAlphabat[next+10].height),string.Empty,TrueButton[next+10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				
}
				
}else if(next >=15){
				
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next-2].width,ButtonSizeAlphabat[next-2].height),string.Empty,TrueButton[next-2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next-5].width,ButtonSizeAlphabat[next-5].height),string.Empty,TrueButton[next-5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next-10].width,ButtonSizeAlphabat[next-10].height),string.Empty,TrueButton[next-10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				
}
				

}

} else if (random == 3){
//button3
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next].width,ButtonSizeAlphabat[next].height),string.Empty,TrueButton[next])){
	
audio.clip = Voices[next];
	
audio.Play();
	
audio.loop = false;
	
isSelected = true;
	
isButton = false;
	
random = UnityEngine.Random.Range(1,5);
	
}

if(next < 15){
				
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next+2].width,ButtonSizeAlphabat[next+2].height),string.Empty,TrueButton[next+2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next+5].width,ButtonSizeAlphabat[next+5].height),string.Empty,TrueButton[next+5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next+10].width,ButtonSizeAlphabat[next+10].height),string.Empty,TrueButton[next+10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();

}

}else if(next >=15){
				
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next-2].width,ButtonSizeAlphabat[next-2].height),string.Empty,TrueButton[next-2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next-5].width,ButtonSizeAlphabat[next-5].height),string.Empty,TrueButton[next-5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next-10].width,ButtonSizeAlphabat[next-10].height),string.Empty,TrueButton[next-10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				}
			}
			
}else if (random == 4){

//button4						
			
if(GUI.Button(screenRect2(button4Size.x,button4Size.y,ButtonSizeAlphabat[next].width,ButtonSizeAlphabat[next].height),string.Empty,TrueButton[next])){
				
audio.clip = Voices[next];
				
audio.Play();
				
audio.loop = false;
				
isSelected = true;
				
isButton = false;
				
random = UnityEngine.Random.Range(1,5);
				
}

if(next < 15){
				
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next+2].width,ButtonSizeAlphabat[next+2].height),string.Empty,TrueButton[next+2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next+5].width,ButtonSizeAlphabat[next+5].height),string.Empty,TrueButton[next+5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next+10].width,ButtonSizeAlphabat[next+10].height),string.Empty,TrueButton[next+10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				
}
				
}else if(next >=15){
				
if(GUI.Button(screenRect2(button1Size.x,button1Size.y,ButtonSizeAlphabat[next-2].width,ButtonSizeAlphabat[next-2].height),string.Empty,TrueButton[next-2])){
				
audio.clip = WrongVoice[0];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button3Size.x,button3Size.y,ButtonSizeAlphabat[next-5].width,ButtonSizeAlphabat[next-5].height),string.Empty,TrueButton[next-5])){
				
audio.clip = WrongVoice[1];
				
audio.Play();
				
}
				
if(GUI.Button(screenRect2(button2Size.x,button2Size.y,ButtonSizeAlphabat[next-10].width,ButtonSizeAlphabat[next-10].height),string.Empty,TrueButton[next-10])){
				
audio.clip = WrongVoice[2];
				
audio.Play();
				}
			}
			
}
		
// Forward plays the new intro directly rather than through isPlaySound, and it picks a new
// background.
if(GUI.Button(screenRect(forwardButtonSize),string.Empty,forwardButton)){


counter++;

if(counter > 5){

counter = 0;

}

// Wraps from the last letter back to the first.
if(next == 25){
				
next = 0;
				
audio.clip = FirstVoice[next];
				
audio.Play();
				
audio.loop = false;

BGrandom = UnityEngine.Random.Range(0,3);
				
} else {
				
next = next+1;
				
audio.clip = FirstVoice[next];
				
audio.Play();
				
audio.loop = false;

BGrandom = UnityEngine.Random.Range(0,3);
				
}
			

}
		
// Back stops at 0 instead of wrapping, so it does nothing on the first letter.
if(GUI.Button(screenRect(backButtonSize),string.Empty,backButton)){
			
counter++;
			
if(counter > 5){
			
counter = 0;

}
if(next != 0){
				
next = next-1;
				
audio.clip = FirstVoice[next];
				
audio.Play();
				
audio.loop = false;
BGrandom = UnityEngine.Random.Range(0,3);
				
}
			

}
		
if(GUI.Button(screenRect(homeButtonSize),string.Empty,homeButton)){
			
// Sets a static flag on FirstScreen before switching, then enables that component and disables
// this one so this OnGUI stops drawing.
FirstScreen.isHome = true;
			
next = 0;
			
gameObject.GetComponent<FirstScreen>().enabled = true;
			
gameObject.GetComponent<screenSecond>().enabled = false;
		
}
}
}
	
/// <summary>
/// Draws inside the window, where GUI coordinates are relative to the window's top-left corner
/// rather than the screen.
/// </summary>
private void loaderWindow2(int windowID){
		
GUI.Label(screenRect(WindowTexSize),BigObjects[next]);
		
	if(GUI.Button(screenRect(CloseButtonSize),String.Empty,CloseButton)){


counter++;

if(counter > 5){

counter = 0;

}
			
isPlaySound = true;
			
isSelected = false;
			
isButton = true;
			
// Advances to the next letter; the new intro plays on the next OnGUI because isPlaySound was set
// above.
next = next+1;

BGrandom = UnityEngine.Random.Range(0,3);
			
// Next can reach 26 here, so it is reset to 0 before any array is indexed with it.
if(next > 25){
			
next = 0;
			
}
		
}
	
}
	
}
