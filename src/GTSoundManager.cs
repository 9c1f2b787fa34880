/*
 * Plays the menu music on Start and other sounds on request, each only while its GTConstants
 * setting is on; Awake stores the newest manager in instance_.
 */
using UnityEngine;

public class GTSoundManager : MonoBehaviour {

	public static GTSoundManager instance_;

	public enum SoundName { BTNClickSFX, MMMUSIC }

	public AudioClip[] clipList;
	public AudioSource musicSource,sfxSource;

	void Awake () {
		instance_ = this;
	}

	void Start () {
		PlaySound (SoundName.MMMUSIC);
	}

	/// <summary>
	/// Nothing plays while its setting is muted.
	/// </summary>
	public void PlaySound (SoundName name) {
		if (name == SoundName.MMMUSIC) {
			if (GTConstants.IsMusicOn()) {
				// The enum value is the clip's index, so clipList needs two entries: 0 for the
				// click, 1 for the music.
				musicSource.clip = clipList[(int)name];
				musicSource.Play ();
			}
		}
		else if (GTConstants.IsSoundOn()) {
			sfxSource.PlayOneShot (clipList[(int)name]);
		}
	}

	public void StopMusic () {
		musicSource.Stop ();
	}
}
