/*
 * Holds the selected level index as shared static state, starting at 0.
 */
using UnityEngine;

public class GTSessionManager  {

    public static int _selectedLvl = 0;

}
