/*
 * Handles clicks on a game-over screen. Each left click casts a ray from the main camera through
 * the cursor. A hit on an object tagged "PlayAgain" or "Exit" plays the click sound, then a
 * coroutine loads the "Esmaga" scene or quits.
 */
using System;
[Serializable]
public class GameOver : UnityEngine.MonoBehaviour {
	public UnityEngine.AudioClip somclique;
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		if (UnityEngine.Input.GetMouseButtonDown (0)) {
			UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit ();
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay (UnityEngine.Input.mousePosition);
			if (UnityEngine.Physics.Raycast (ray,out hit)) {
				if (hit.transform.tag == "PlayAgain") {
					audio.PlayOneShot(somclique);
					StartCoroutine(Tempo());
				}
				if (hit.transform.tag == "Exit") {
					audio.PlayOneShot(somclique);
					StartCoroutine(Tempo2());
				}		
			}
		}
	}
	public virtual System.Collections.IEnumerator  Tempo (){
		// Waits one second of scaled time before acting, so the click sound started in Update can
		// play.
		yield return new UnityEngine.WaitForSeconds(1);
		UnityEngine.Application.LoadLevel ("Esmaga");
	}
	public virtual System.Collections.IEnumerator  Tempo2 (){
		yield return new UnityEngine.WaitForSeconds(1);
		UnityEngine.Application.Quit ();
	}
}
