/*
 * Toggles the sound and music settings stored in PlayerPrefs and swaps two button images to match.
 * Each click handler checks the current state, writes the opposite value to that setting's mute
 * key, and plays a click effect when a sound manager instance exists. Every handler ends with
 * UI_Update, which rereads both settings and picks the sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class GTSettings : MonoBehaviour {

    /// <summary>
    /// Indexed as: sound on, sound off, music on, music off, so at least four entries are needed.
    /// </summary>
    public Sprite[] btnImgList;
    public Image soundImg,musicImg;

    private void UI_Update () {
        if (GTConstants.IsSoundOn()) {
            soundImg.overrideSprite = btnImgList[0];
        }
        else {
            soundImg.overrideSprite = btnImgList[1];
        }
        if (GTConstants.IsMusicOn()) {
            musicImg.overrideSprite = btnImgList[2];
        }
        else {
            musicImg.overrideSprite = btnImgList[3];
        }

    }

    public void SoundBtnClick () {
        if (GTConstants.IsSoundOn()) {
            // Sound is currently on, so store 1 under the mute key to turn it off.
            PlayerPrefs.SetInt (GTConstants.kKEYISSOUNDMUTE, 1);

        }
        else {
            PlayerPrefs.SetInt (GTConstants.kKEYISSOUNDMUTE, 0);
        }
        if (GTSoundManager.instance_ != null) {
            GTSoundManager.instance_.PlaySound (GTSoundManager.SoundName.BTNClickSFX);
        }
        // Refresh only after the PlayerPrefs write so the images show the new state.
        UI_Update ();
    }

    public void MusicBtnClick () {
        if (GTConstants.IsMusicOn()) {
            PlayerPrefs.SetInt (GTConstants.kKEYISMUSICMUTE, 1);
            // Muting stops playing music at once.
            if (GTSoundManager.instance_ != null) {
                GTSoundManager.instance_.StopMusic ();
            }
        }
        else {
            PlayerPrefs.SetInt (GTConstants.kKEYISMUSICMUTE, 0);
            if (GTSoundManager.instance_ != null) {
                // Unmuting starts MMMUSIC playing again.
                GTSoundManager.instance_.PlaySound (GTSoundManager.SoundName.MMMUSIC);
            }
        }
        if (GTSoundManager.instance_ != null) {
            GTSoundManager.instance_.PlaySound (GTSoundManager.SoundName.BTNClickSFX);
        }

        UI_Update ();
    }
}
