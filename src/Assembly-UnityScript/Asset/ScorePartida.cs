/*
 * Each frame shows the stored integer "Score" in a TextMesh, after a space.
 */
using System;
using Boo.Lang.Runtime;
[Serializable]
public class ScorePartida : UnityEngine.MonoBehaviour {
	public UnityEngine.TextMesh Score;
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		// GetInt gives 0 when the key is absent.
		Score.text = RuntimeServices.op_Addition(" ", UnityEngine.PlayerPrefs.GetInt("Score"));
	}
}
