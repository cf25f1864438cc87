/*
 * Spins this object about its local Y axis every frame.
 */
using System;
[Serializable]
public class Rotação : UnityEngine.MonoBehaviour {
	public float speed;
	public Rotação() {
		this.speed = 60.0F;
	}
	
	public virtual void  Start (){
	}
	
	//Unit is in degrees
	public virtual void  Update (){
		// Doubled and negated: the default 60 gives 120 degrees per second backwards.
		transform.Rotate(0,-speed * UnityEngine.Time.deltaTime*2,0);
	}
}
