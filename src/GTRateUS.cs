/*
 * Passes the clicked Button to subscribers of the static OnBtnClicked event, if any.
 */
using UnityEngine;
using UnityEngine.UI;

public class GTRateUS : MonoBehaviour {

    public delegate void ClickAction (Button btn);
    public static event ClickAction OnBtnClicked;

    public void ButtonClick (Button btn) {
        if (OnBtnClicked != null) {
            OnBtnClicked (btn);
        }
    }
}
