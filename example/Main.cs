// Plays the engine's part: makes the objects, calls Awake and Start, presses.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Example {

	static GTSoundManager sound_ = new GTSoundManager ();
	static GTSettings settings_ = new GTSettings ();

	static void Main (string[] args) {
		// Started by name, as the engine would; the tests expect the Menus scene to be loaded.
		new GTSplash ().SendMessage ("Start");
		Console.WriteLine ("Scene loaded: " + SceneManager.loadedScene);

		// Two entries, as PlaySound indexes this array by SoundName: 0 for the click, 1 for the
		// music.
		sound_.clipList = new AudioClip[2];
		sound_.musicSource = new AudioSource ();
		sound_.sfxSource = new AudioSource ();
		// Awake before Start, as the engine orders them; Start plays the music unless it is stored
		// as muted.
		sound_.SendMessage ("Awake");
		sound_.SendMessage ("Start");

		// Order matters: sound on, sound off, music on, music off, as the tests index them.
		settings_.btnImgList = new Sprite[] { new Sprite { name = "sound on" }, new Sprite { name = "sound off" },
			new Sprite { name = "music on" }, new Sprite { name = "music off" } };
		settings_.soundImg = new Image ();
		settings_.musicImg = new Image ();
		// Each button is pressed twice, so each setting goes to muted and back.
		Press (settings_.SoundBtnClick);
		Press (settings_.SoundBtnClick);
		Press (settings_.MusicBtnClick);
		Press (settings_.MusicBtnClick);

		// The level comes from the first argument, or 0 without one.
		GTSessionManager._selectedLvl = args.Length > 0 ? int.Parse (args[0]) : 0;
		GTObjectiveControl objective = new GTObjectiveControl ();
		objective._ObjectiveTxt = new Text ();
		objective.SendMessage ("Start");
		Console.WriteLine ("Objective: " + objective._ObjectiveTxt.text);
		GTObjectiveControl.OnOKClicked += () => Console.WriteLine ("Objective: OK pressed");
		objective.OKButtonClick ();

		GTLevelComplete.OnBtnClicked += Pressed;
		GTLevelFail.OnBtnClicked += Pressed;
		GTPause.OnBtnClicked += Pressed;
		GTRateUS.OnBtnClicked += Pressed;
		new GTLevelComplete ().ButtonClick (new Button { name = "Next" });
		new GTLevelFail ().ButtonClick (new Button { name = "Retry" });
		new GTPause ().ButtonClick (new Button { name = "Resume" });
		new GTRateUS ().ButtonClick (new Button { name = "Later" });
	}

	static void Pressed (Button btn) {
		Console.WriteLine ("Pressed: " + btn.name);
	}

	static void Press (Action click) {
		// The stub source stays playing once started, so it is stopped first and the print below
		// shows only whether this click sounded.
		sound_.sfxSource.Stop ();
		click ();
		Console.WriteLine (click.Method.Name + ": " + settings_.soundImg.overrideSprite.name + ", " + settings_.musicImg.overrideSprite.name
			+ "; music plays: " + sound_.musicSource.isPlaying + "; click sounded: " + sound_.sfxSource.isPlaying);
	}
}
