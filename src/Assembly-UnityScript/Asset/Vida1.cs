/*
 * Keeps a life counter that starts at 3 and destroys this object once it is 2 or below, so one hit
 * removes it. Hits come from triggers tagged Bola1 to Bola5, or from clicks on BolaNegativa
 * objects.
 */
using System;
[Serializable]
public class Vida1 : UnityEngine.MonoBehaviour {
	public int  vida1 ;
	public virtual void  Start (){
		vida1 = 3;
	}
	
	public virtual void  Update (){
		if (UnityEngine.Input.GetMouseButtonDown (0)) {
			UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit ();
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay (UnityEngine.Input.mousePosition);
			if (UnityEngine.Physics.Raycast (ray,out hit)) {
				// Counts a click on any BolaNegativa-tagged object, not only this one.
				if (hit.transform.tag == "BolaNegativa")
					vida1--;
				if (vida1 <= 2)
					UnityEngine.Object.Destroy(this.gameObject);
			}
		}
			
	}
	/// <summary>
	/// Each entering collider with one of the five tags costs one life. From 3 that gives 2, which
	/// meets the threshold.
	/// </summary>
	public virtual void  OnTriggerEnter (UnityEngine.Collider other){
		if (other.tag == "Bola1")
			vida1--;
		if (other.tag == "Bola2")
			vida1--;
		if (other.tag == "Bola3")
			vida1--;
		if (other.tag == "Bola4")
			vida1--;
		if (other.tag == "Bola5")
			vida1--;
		if (vida1 <= 2)
			UnityEngine.Object.Destroy(this.gameObject);
	}
}
