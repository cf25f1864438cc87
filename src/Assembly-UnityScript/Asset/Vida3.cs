/*
 * Keeps a life counter that starts at 3 and destroys this object once it reaches 0 or below, so
 * three hits remove it. Hits come from triggers tagged Bola1 to Bola5, or from clicks on
 * BolaNegativa objects.
 */
using System;
[Serializable]
public class Vida3 : UnityEngine.MonoBehaviour {
	public int  vida3 ;
	public virtual void  Start (){
		vida3 = 3;
	}
	
	public virtual void  Update (){
		if (UnityEngine.Input.GetMouseButtonDown (0)) {
			UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit ();
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay (UnityEngine.Input.mousePosition);
			if (UnityEngine.Physics.Raycast (ray,out hit)) {
				// Counts a click on any BolaNegativa-tagged object, not only this one.
				if (hit.transform.tag == "BolaNegativa")
					vida3--;
				if (vida3 <= 0)
					UnityEngine.Object.Destroy(this.gameObject);
			}
		}
			
	}
	/// <summary>
	/// Each entering collider with one of the five tags costs one life. 3 goes to 2, 1 and then 0,
	/// which destroys.
	/// </summary>
	public virtual void  OnTriggerEnter (UnityEngine.Collider other){
		if (other.tag == "Bola1")
			vida3--;
		if (other.tag == "Bola2")
			vida3--;
		if (other.tag == "Bola3")
			vida3--;
		if (other.tag == "Bola4")
			vida3--;
		if (other.tag == "Bola5")
			vida3--;
		if (vida3 <= 0)
			UnityEngine.Object.Destroy(this.gameObject);
	}
}
