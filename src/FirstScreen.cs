using UnityEngine;
using System;

/// <summary>
/// The home screen, where the game starts. Its play button opens screenSecond on the same object.
/// </summary>
public class FirstScreen : MonoBehaviour{

/// <summary>
/// Set by screenSecond's home button, so the home music plays again when this screen comes back.
/// </summary>
public static bool isHome;
	
public Texture2D background;
	
public Rect backgroundSize;
	
public GUIStyle playButton;
	
public Rect playButtonSize;
	
public AudioClip Mainclip;
	

void Start(){
	
audio.clip = Mainclip;
	
audio.loop = true;
	
audio.Play();

}

void OnGUI(){
		
// Start runs once in a behaviour's life, so coming back home plays the music here. Clearing the
// flag first plays it only once.
if(isHome){
			
isHome = false;
			
audio.clip = Mainclip;
			
audio.loop = true;
			
audio.Play();
			
}
		
GUI.Label(screenSecond.screenRect(backgroundSize),background);
		
// The mirror of screenSecond's home button: isPlaySound plays the current letter's sound when the
// letter screen shows again.
if(GUI.Button(screenSecond.screenRect(playButtonSize),String.Empty,playButton)){
			
gameObject.GetComponent<screenSecond>().isPlaySound = true;
			
gameObject.GetComponent<screenSecond>().enabled = true;
			
gameObject.GetComponent<FirstScreen>().enabled = false;
			
}
}
}
