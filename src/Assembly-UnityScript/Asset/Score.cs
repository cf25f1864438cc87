/*
 * Each frame copies the shared static score into PlayerPrefs keys "Score" and "melhor" when it
 * exceeds the stored value.
 */
using System;
[Serializable]
public class Score : UnityEngine.MonoBehaviour {
	[NonSerialized]
	public static int score = 0;
	[NonSerialized]
	public static int melhor = 0;
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		// A missing key reads as 0.
		if (score > UnityEngine.PlayerPrefs.GetInt("Score")) {
			UnityEngine.PlayerPrefs.SetInt("Score", score);
		}
		if (score > UnityEngine.PlayerPrefs.GetInt("melhor")) {
			UnityEngine.PlayerPrefs.SetInt("melhor", score);
		}
	}
}
