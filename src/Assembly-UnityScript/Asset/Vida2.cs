/*
 * Keeps a life counter that starts at 3 and destroys this object once it is 1 or below, so two
 * hits remove it. Hits come from triggers tagged Bola1 to Bola5, or from clicks on BolaNegativa
 * objects.
 */
using System;
[Serializable]
public class Vida2 : UnityEngine.MonoBehaviour {
	public int  vida2 ;
	public virtual void  Start (){
		vida2 = 3;
	}
	
	public virtual void  Update (){
		if (UnityEngine.Input.GetMouseButtonDown (0)) {
			UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit ();
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay (UnityEngine.Input.mousePosition);
			if (UnityEngine.Physics.Raycast (ray,out hit)) {
				// Counts a click on any BolaNegativa-tagged object, not only this one.
				if (hit.transform.tag == "BolaNegativa")
					vida2--;
				if (vida2 <= 1)
					UnityEngine.Object.Destroy(this.gameObject);
			}
		}
			
	}
	/// <summary>
	/// Each entering collider with one of the five tags costs one life. 3 goes to 2 and then 1,
	/// which destroys.
	/// </summary>
	public virtual void  OnTriggerEnter (UnityEngine.Collider other){
		if (other.tag == "Bola1")
			vida2--;
		if (other.tag == "Bola2")
			vida2--;
		if (other.tag == "Bola3")
			vida2--;
		if (other.tag == "Bola4")
			vida2--;
		if (other.tag == "Bola5")
			vida2--;
		if (vida2 <= 1)
			UnityEngine.Object.Destroy(this.gameObject);
	}
}
