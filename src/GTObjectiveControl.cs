/*
 * Shows the objective text for the currently selected level and reports the OK press through a
 * static, parameterless event.
 */
using UnityEngine;
using UnityEngine.UI;

public class GTObjectiveControl : MonoBehaviour {

    public Text _ObjectiveTxt;

    public delegate void ClickAction ();
    public static event ClickAction OnOKClicked;

    void Start () {
        // GTSessionManager._selectedLvl must already be a valid index into ObjectiveTextsArr when
        // this starts.
        _ObjectiveTxt.text = GTGameEconomy.ObjectiveTextsArr[GTSessionManager._selectedLvl];
    }

    public void OKButtonClick () {
        if (OnOKClicked != null) {
            OnOKClicked ();
        }
    }
}
