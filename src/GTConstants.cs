using UnityEngine;

public class GTConstants {

	public const string kKEYISSOUNDMUTE = "IsSoundMute";
	public const string kKEYISMUSICMUTE = "IsMusicMute";

	/// <summary>
	/// The keys store mute: 1 means muted; 0, or a key never set, means on.
	/// </summary>
	public static bool IsSoundOn () {
		return PlayerPrefs.GetInt (kKEYISSOUNDMUTE) == 0;
	}

	public static bool IsMusicOn () {
		return PlayerPrefs.GetInt (kKEYISMUSICMUTE) == 0;
	}
}
