/*
 * Each frame shows the stored integer "melhor" in a TextMesh, after a space.
 */
using System;
using Boo.Lang.Runtime;
[Serializable]
public class Melhor : UnityEngine.MonoBehaviour {
	public UnityEngine.TextMesh melhor;
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		// GetInt gives 0 when the key is absent.
		melhor.text = RuntimeServices.op_Addition(" ", UnityEngine.PlayerPrefs.GetInt("melhor"));
	}
}
