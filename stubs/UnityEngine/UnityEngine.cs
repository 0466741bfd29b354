// A stand-in of Unity's engine, which can't run here: only the members that the game's scripts and
// the example call. GUI draws by printing a line for each label, button and window, and AudioSource
// prints the clip that it plays.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine{

public class ExecuteInEditMode : Attribute{
}

public class GameObject{
	readonly List<Component> components = new List<Component>();

	public T AddComponent<T>() where T : Component, new(){
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component{
		return components.OfType<T>().FirstOrDefault();
	}
}

public class Component{
	public GameObject gameObject { get; internal set; }

	public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
}

public class MonoBehaviour : Component{
	public bool enabled = true;
}

public class AudioSource : Component{
	public AudioClip clip;

	public bool loop;

	public void Play(){
		Console.WriteLine("plays " + clip.name);
	}
}

public class AudioClip{
	public string name;
}

public class Texture2D{
	public string name;
}

public class GUIStyle{
	public string name;
}

public struct Rect{
	public float x, y, width, height;

	public Rect(float x, float y, float width, float height){
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}
}

/// <summary>
/// The screen's size in pixels, as the host gives it.
/// </summary>
public static class Screen{
	public static int width;

	public static int height;
}

public static class Debug{
	public static void Log(object message){
		Console.WriteLine(message);
	}
}

public static class Random{
	static readonly System.Random draw = new System.Random();

	/// <summary>
	/// With int bounds, max is left out.
	/// </summary>
	public static int Range(int min, int max){
		return draw.Next(min, max);
	}
}

public static class GUI{
	public delegate void WindowFunction(int id);

	/// <summary>
	/// The click, in pixels, that the current OnGUI call answers; null while the screen is drawn.
	/// </summary>
	public static (float x, float y)? click;

	// A window's corner while its function runs: what it draws is placed relative to the window.
	static float left, top;

	public static void Label(Rect position, Texture2D image){
		Place("label", image.name, position);
	}

	/// <summary>
	/// Answers true when the click falls inside the button, as Unity's does on mouse-up.
	/// </summary>
	public static bool Button(Rect position, string text, GUIStyle style){
		Rect r = Place("button", style.name, position);
		return click != null && click.Value.x >= r.x && click.Value.x < r.x + r.width
			&& click.Value.y >= r.y && click.Value.y < r.y + r.height;
	}

	public static void Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style){
		Place("window", style.name, clientRect);
		left = clientRect.x;
		top = clientRect.y;
		func(id);
		left = top = 0;
	}

	// Turns a rect into screen pixels and, while the screen is drawn, prints it.
	static Rect Place(string what, string name, Rect position){
		Rect r = new Rect(left + position.x, top + position.y, position.width, position.height);
		if(click == null){
			Console.WriteLine("{0} {1} at {2:0},{3:0} size {4:0}x{5:0}", what, name, r.x, r.y, r.width, r.height);
		}
		return r;
	}
}
}
