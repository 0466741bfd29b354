/*
 * Drives the game without an engine through Player's scene and frame loop, turning inspector rects
 * into click coordinates and checking the text each frame prints. Each test gets its own scene
 * from the scene field, then sends blank lines for plain frames and "x y" lines for clicks. Tests
 * of the letter screen open it through Play first, and several set screenSecond's next and random
 * directly to reach a chosen letter or answer slot.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Runs the game through the example's scene and frames, clicking inside the scene's rects, and reads
// what each frame prints. One class, so the tests never share the engine's static state at once.
public class GameTests{

	/// <summary>
	/// xUnit builds a new instance for each test, so each test starts from its own scene, but
	/// FirstScreen.isHome and Player's started set are static and live on.
	/// </summary>
	readonly GameObject scene = Player.Scene();

	FirstScreen Home { get { return scene.GetComponent<FirstScreen>(); } }

	screenSecond Letters { get { return scene.GetComponent<screenSecond>(); } }

	string Frame(string line){
		// A fresh writer for each frame makes the returned text exactly what this one frame
		// printed.
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		Player.Frame(scene, line);
		return printed.ToString();
	}

	// Clicks one pixel inside r, a rect in fractions of the screen, placed inside the window rect if given.
	string Click(Rect r, Rect window = default(Rect)){
		// Example: the play button at 0.4,0.45 becomes 320,270 on the 800x600 screen, so the click
		// goes to 321,271. A window's corner is added the way GUI.Window offsets what it draws.
		Rect p = screenSecond.screenRect(r), w = screenSecond.screenRect(window);
		return Frame((w.x + p.x + 1) + " " + (w.y + p.y + 1));
	}

	/// <summary>
	/// Slots are numbered 1 to 4, as random is, so 0 or 5 throws.
	/// </summary>
	Rect Slot(int slot){
		return new[] { Letters.button1Size, Letters.button2Size, Letters.button3Size, Letters.button4Size }[slot - 1];
	}

	string Play(){
		// The blank frame runs FirstScreen's Start before the click, as Main's opening frame does.
		Frame(string.Empty);
		return Click(Home.playButtonSize);
	}

	[Fact]
	public void StartPlaysHomeMusicAndPlayOpensTheFirstLetter(){
		Assert.Contains("plays home music", Frame(string.Empty));
		string shown = Click(Home.playButtonSize);
		Assert.True(Letters.enabled);
		Assert.False(Home.enabled);
		Assert.Contains("plays sound A", shown);
		Assert.Contains("label letter A", shown);
	}

	[Fact]
	public void RightPickPlaysTheVoiceAndOpensTheWindow(){
		Play();
		foreach(string letter in new[] { "A", "B", "C", "D" }){
			// Putting the right answer in slot next + 1 walks A to D through slots 1 to 4, relying
			// on each close to move next on by one.
			int random = Letters.next + 1;
			Letters.random = random;
			string shown = Click(Slot(random));
			Assert.Contains("plays voice " + letter, shown);
			Assert.True(Letters.isSelected);
			Assert.False(Letters.isButton);
			Assert.InRange(Letters.random, 1, 4);
			Assert.Contains("label big " + letter, shown);
			Assert.DoesNotContain("button picture", shown);
			Click(Letters.CloseButtonSize, Letters.windowSize);
		}
	}

	[Theory]
	[InlineData(0, "C", "F", "K")]
	[InlineData(15, "N", "K", "F")]
	public void WrongPickPlaysAWrongSoundAndChangesNothingElse(int next, string two, string five, string ten){
		Play();
		Letters.next = next;
		// Each slot of the right answer has its own branch, so every other slot is picked in each.
		for(int random = 1; random <= 4; random++){
			Letters.random = random;
			for(int slot = 1; slot <= 4; slot++){
				if(slot == random){
					continue;
				}
				string shown = Click(Slot(slot));
				Assert.Contains("plays wrong", shown);
				Assert.DoesNotContain("plays voice", shown);
				Assert.Equal(next, Letters.next);
				Assert.Equal(random, Letters.random);
				Assert.False(Letters.isSelected);
				Assert.True(Letters.isButton);
				// From the data: with next 0 the pictures are C, F and K, two, five and ten
				// letters on; with next 15 they are N, K and F, the same steps back. The trailing
				// space makes the match end at the single letter.
				foreach(string letter in new[] { two, five, ten }){
					Assert.Contains("button picture " + letter + " ", shown);
				}
			}
		}
	}

	[Fact]
	public void CloseMovesToTheNextLetterAndWrapsFromZ(){
		Play();
		Click(Slot(Letters.random));
		string shown = Click(Letters.CloseButtonSize, Letters.windowSize);
		Assert.Equal(1, Letters.next);
		Assert.False(Letters.isSelected);
		Assert.Contains("plays sound B", shown);
		Assert.Contains("button picture B", shown);
		Letters.next = 25;
		Click(Slot(Letters.random));
		Assert.Contains("plays sound A", Click(Letters.CloseButtonSize, Letters.windowSize));
		Assert.Equal(0, Letters.next);
	}

	[Fact]
	public void ForwardMovesToTheNextLetterAndWrapsFromZ(){
		Play();
		Assert.Contains("plays sound B", Click(Letters.forwardButtonSize));
		Assert.Equal(1, Letters.next);
		Letters.next = 25;
		Assert.Contains("plays sound A", Click(Letters.forwardButtonSize));
		Assert.Equal(0, Letters.next);
	}

	[Fact]
	public void BackMovesToThePreviousLetterAndStopsAtA(){
		Play();
		Click(Letters.forwardButtonSize);
		Assert.Contains("plays sound A", Click(Letters.backButtonSize));
		// At A, back changes nothing and plays no sound.
		Assert.DoesNotContain("plays", Click(Letters.backButtonSize));
		Assert.Equal(0, Letters.next);
	}

	[Fact]
	public void HomeShowsTheHomeScreenAndItsMusicOnce(){
		Play();
		Click(Letters.forwardButtonSize);
		string shown = Click(Letters.homeButtonSize);
		Assert.Equal(0, Letters.next);
		Assert.True(Home.enabled);
		Assert.False(Letters.enabled);
		Assert.False(FirstScreen.isHome);
		// Both passes of the frame run, but the music may appear on only one line, because the
		// first OnGUI that sees isHome clears it.
		Assert.Single(shown.Split('\n'), l => l == "plays home music");
		Assert.True(Home.audio.loop);
		Assert.DoesNotContain("plays", Frame(string.Empty));
		Assert.Contains("plays sound A", Click(Home.playButtonSize));
	}

	[Fact]
	public void ScreenRectsTurnFractionsIntoPixels(){
		Rect r = screenSecond.screenRect(new Rect(0.25f, 0.5f, 0.125f, 0.75f));
		Rect r2 = screenSecond.screenRect2(0.25f, 0.5f, 0.125f, 0.75f);
		foreach(Rect pixels in new[] { r, r2 }){
			Assert.Equal((200f, 300f, 100f, 450f), (pixels.x, pixels.y, pixels.width, pixels.height));
		}
	}

	[Fact]
	public void AdMonthsCountFromZero(){
		Assert.Equal(Enumerable.Range(0, 12), Enum.GetValues<AdMonth>().Select(m => (int)m));
		Assert.Equal(11, (int)AdMonth.DECEMBER);
	}
}
