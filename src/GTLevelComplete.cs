/*
 * Forwards the clicked Button to every subscriber of the static OnBtnClicked event.
 */
using UnityEngine;
using UnityEngine.UI;

public class GTLevelComplete : MonoBehaviour {

    public delegate void ClickAction (Button btn);
    public static event ClickAction OnBtnClicked;

	void Start () {
	}


    public void ButtonClick (Button btn) {
        if (OnBtnClicked != null) {
            OnBtnClicked (btn);
        }
    }
}
