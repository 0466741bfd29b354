// Does the engine's part: the scene with its inspector values (blank placeholders, named so that the
// output says what they are), the frame loop and the clicks. Clicks come on standard input, one a
// line, as "x y" in pixels on an 800x600 screen; any other line makes a frame with no click.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player{

	static readonly string[] letters = Enumerable.Range('A', 26).Select(c => ((char)c).ToString()).ToArray();

	static readonly string[] three = { "1", "2", "3" };

	static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

	static void Main(){
		GameObject scene = Scene();
		Frame(scene, string.Empty);
		string line;
		while((line = Console.ReadLine()) != null){
			Frame(scene, line);
		}
	}

	/// <summary>
	/// One GameObject with an AudioSource, FirstScreen (enabled) and screenSecond (disabled). Rects are
	/// fractions of the screen.
	/// </summary>
	public static GameObject Scene(){
		Screen.width = 800;
		Screen.height = 600;
		GameObject scene = new GameObject();
		scene.AddComponent<AudioSource>();

		FirstScreen home = scene.AddComponent<FirstScreen>();
		home.background = new Texture2D { name = "home background" };
		home.backgroundSize = new Rect(0, 0, 1, 1);
		home.playButton = new GUIStyle { name = "play" };
		home.playButtonSize = new Rect(0.4f, 0.45f, 0.2f, 0.15f);
		home.Mainclip = new AudioClip { name = "home music" };

		screenSecond s = scene.AddComponent<screenSecond>();
		s.enabled = false;
		s.Bsckground = Named(three, "background", n => new Texture2D { name = n });
		s.loaderBackGround = Named(three, "window", n => new GUIStyle { name = n });
		s.WrongVoice = Named(three, "wrong", n => new AudioClip { name = n });
		s.Alphabat = Named(letters, "letter", n => new Texture2D { name = n });
		s.BigObjects = Named(letters, "big", n => new Texture2D { name = n });
		s.TrueButton = Named(letters, "picture", n => new GUIStyle { name = n });
		s.FirstVoice = Named(letters, "sound", n => new AudioClip { name = n });
		s.Voices = Named(letters, "voice", n => new AudioClip { name = n });
		s.ButtonSizeAlphabat = Enumerable.Repeat(new Rect(0, 0, 0.18f, 0.24f), letters.Length).ToArray();
		s.refSize = new Rect(0, 0, 1, 1);
		s.bgbutton = new Texture2D { name = "button panel" };
		s.bgbuttonSize = new Rect(0, 0.55f, 1, 0.35f);
		s.logo = new Texture2D { name = "logo" };
		s.logoSize = new Rect(0.02f, 0.02f, 0.2f, 0.1f);
		s.alphabetSize = new Rect(0.4f, 0.05f, 0.2f, 0.4f);
		s.button1BG = new Texture2D { name = "slot 1" };
		s.button2BG = new Texture2D { name = "slot 2" };
		s.button3BG = new Texture2D { name = "slot 3" };
		s.button4BG = new Texture2D { name = "slot 4" };
		s.button1BGSize = s.button1Size = new Rect(0.05f, 0.6f, 0.18f, 0.24f);
		s.button2BGSize = s.button2Size = new Rect(0.29f, 0.6f, 0.18f, 0.24f);
		s.button3BGSize = s.button3Size = new Rect(0.53f, 0.6f, 0.18f, 0.24f);
		s.button4BGSize = s.button4Size = new Rect(0.77f, 0.6f, 0.18f, 0.24f);
		s.backButton = new GUIStyle { name = "back" };
		s.backButtonSize = new Rect(0.02f, 0.88f, 0.12f, 0.1f);
		s.homeButton = new GUIStyle { name = "home" };
		s.homeButtonSize = new Rect(0.44f, 0.88f, 0.12f, 0.1f);
		s.forwardButton = new GUIStyle { name = "forward" };
		s.forwardButtonSize = new Rect(0.86f, 0.88f, 0.12f, 0.1f);
		// The window's contents are placed relative to the window.
		s.windowSize = new Rect(0.2f, 0.1f, 0.6f, 0.7f);
		s.WindowTexSize = new Rect(0.05f, 0.1f, 0.5f, 0.55f);
		s.CloseButton = new GUIStyle { name = "close" };
		s.CloseButtonSize = new Rect(0.5f, 0.02f, 0.08f, 0.08f);
		s.random = 2;
		return scene;
	}

	/// <summary>
	/// One frame, as Unity's player loop: OnGUI of each enabled behaviour for the click, if the line
	/// holds one, then OnGUI again to draw the screen, which prints it. Start runs before a behaviour's
	/// first OnGUI.
	/// </summary>
	public static void Frame(GameObject scene, string line){
		string[] xy = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float x = 0, y = 0;
		bool click = xy.Length == 2 && float.TryParse(xy[0], out x) && float.TryParse(xy[1], out y);
		Console.WriteLine(click ? "--- click at " + x + "," + y : "--- frame");
		MonoBehaviour[] behaviours = { scene.GetComponent<FirstScreen>(), scene.GetComponent<screenSecond>() };
		if(click){
			// Only the behaviours that are enabled when the click comes get it.
			GUI.click = (x, y);
			Run(behaviours.Where(b => b.enabled).ToArray());
			GUI.click = null;
		}
		Run(behaviours.Where(b => b.enabled).ToArray());
	}

	static void Run(MonoBehaviour[] enabled){
		foreach(MonoBehaviour b in enabled){
			if(started.Add(b)){
				Call(b, "Start");
			}
			Call(b, "OnGUI");
		}
	}

	// Unity calls a behaviour's messages by name, private or not.
	static void Call(MonoBehaviour b, string message){
		b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(b, null);
	}

	static T[] Named<T>(string[] keys, string what, Func<string, T> make){
		return keys.Select(k => make(what + " " + k)).ToArray();
	}
}
