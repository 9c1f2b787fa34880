using UnityEngine;

public class GTGameEconomy  {

	/// <summary>
	/// One objective for each level, indexed from zero by GTSessionManager._selectedLvl.
	/// </summary>
	public static string[] ObjectiveTextsArr = {
		"Reach the finish line.",
		"Collect 10 coins.",
		"Finish in under 60 seconds."
	};

}
