using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Posts the best time to the leaderboard: once postscorebo is raised, the team, the bike and the
/// score go to the address in addScoreURL, and the flag is lowered. The race's end screen raises
/// it on every frame, so a race posts once.
/// </summary>
[Serializable]
public class HSController : MonoBehaviour
{
	[NonSerialized]
	public static string teamname;
	[NonSerialized]
	public static string fsbike;
	[NonSerialized]
	public static float fscore;
	[NonSerialized]
	public static bool postscorebo;
	public string addScoreURL;
	public bool posted;

	public virtual void Update ()
	{
		if (!postscorebo)
			return;
		postscorebo = false;
		if (posted)
			return;
		posted = true;
		StartCoroutine(PostScores());
	}

	public virtual IEnumerator PostScores ()
	{
		WWWForm form = new WWWForm();
		form.AddField("team", teamname);
		form.AddField("bike", fsbike);
		form.AddField("score", fscore.ToString(System.Globalization.CultureInfo.InvariantCulture));
		WWW hs_post = new WWW(addScoreURL, form);
		yield return hs_post;
		if (!string.IsNullOrEmpty(hs_post.error))
			print("There was an error posting the high score: " + hs_post.error);
	}
}
