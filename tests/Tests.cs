/*
 * Drives the game's classes through the stub engine under xUnit, one fresh instance per test. The
 * constructor clears the stored settings and wires a sound manager and a settings panel. Tests
 * then press buttons or call Start by name, and check the stored mute flag, the shown icon and
 * whether the stub sources play.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Xunit;

// One class, as the engine's state is static.
public class Tests {

	GTSoundManager sound_ = new GTSoundManager ();
	GTSettings settings_ = new GTSettings ();
	List<Button> pressed_ = new List<Button> ();
	Sprite[] icons_ = { new Sprite (), new Sprite (), new Sprite (), new Sprite () };

	public Tests () {
		// The stored settings are static and outlast a test, so clearing them makes each test
		// start unmuted, with the music playing after Start.
		PlayerPrefs.DeleteAll ();
		sound_.clipList = new AudioClip[2];
		sound_.musicSource = new AudioSource ();
		sound_.sfxSource = new AudioSource ();
		sound_.SendMessage ("Awake");
		sound_.SendMessage ("Start");
		settings_.btnImgList = icons_;
		settings_.soundImg = new Image ();
		settings_.musicImg = new Image ();
	}

	/// <summary>
	/// mute is the stored flag, 1 for muted; icon indexes icons_, so 1 and 3 are the off icons for
	/// sound and music.
	/// </summary>
	void Check (string key, int mute, Image img, int icon) {
		Assert.Equal (mute, PlayerPrefs.GetInt (key));
		Assert.Same (icons_[icon], img.overrideSprite);
	}

	[Fact]
	public void SplashLoadsMenus () {
		new GTSplash ().SendMessage ("Start");
		Assert.Equal ("Menus", SceneManager.loadedScene);
	}

	[Fact]
	public void PanelsHandThePressedButtonToTheirListeners () {
		GTLevelComplete.OnBtnClicked += pressed_.Add;
		GTLevelFail.OnBtnClicked += pressed_.Add;
		GTPause.OnBtnClicked += pressed_.Add;
		GTRateUS.OnBtnClicked += pressed_.Add;
		Button[] buttons = { new Button (), new Button (), new Button (), new Button () };
		new GTLevelComplete ().ButtonClick (buttons[0]);
		new GTLevelFail ().ButtonClick (buttons[1]);
		new GTPause ().ButtonClick (buttons[2]);
		new GTRateUS ().ButtonClick (buttons[3]);
		// Equal compares the lists in order, so each panel must report exactly the button it got,
		// once.
		Assert.Equal (buttons, pressed_);
	}

	[Fact]
	public void SoundButtonMutesThenUnmutes () {
		settings_.SoundBtnClick ();
		Check (GTConstants.kKEYISSOUNDMUTE, 1, settings_.soundImg, 1);
		Assert.False (sound_.sfxSource.isPlaying);
		settings_.SoundBtnClick ();
		Check (GTConstants.kKEYISSOUNDMUTE, 0, settings_.soundImg, 0);
		Assert.True (sound_.sfxSource.isPlaying);
	}

	[Fact]
	public void MusicButtonStopsThenPlaysTheMenuMusic () {
		Assert.True (sound_.musicSource.isPlaying);
		settings_.MusicBtnClick ();
		Check (GTConstants.kKEYISMUSICMUTE, 1, settings_.musicImg, 3);
		Assert.False (sound_.musicSource.isPlaying);
		// A launch with the music muted stays silent.
		sound_.SendMessage ("Start");
		Assert.False (sound_.musicSource.isPlaying);
		settings_.MusicBtnClick ();
		Check (GTConstants.kKEYISMUSICMUTE, 0, settings_.musicImg, 2);
		Assert.True (sound_.musicSource.isPlaying);
		// With no manager stored, the press must still flip the flag and the icon.
		GTSoundManager.instance_ = null;
		settings_.MusicBtnClick ();
		Check (GTConstants.kKEYISMUSICMUTE, 1, settings_.musicImg, 3);
	}

	[Fact]
	public void ObjectiveShowsTheSelectedLevelAndReportsOK () {
		bool ok = false;
		GTObjectiveControl.OnOKClicked += () => ok = true;
		// Level 1 picks the second objective text.
		GTSessionManager._selectedLvl = 1;
		GTObjectiveControl objective = new GTObjectiveControl ();
		objective._ObjectiveTxt = new Text ();
		objective.SendMessage ("Start");
		Assert.Equal (GTGameEconomy.ObjectiveTextsArr[1], objective._ObjectiveTxt.text);
		objective.OKButtonClick ();
		Assert.True (ok);
	}
}
