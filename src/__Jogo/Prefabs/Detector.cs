/*
 * Runs a click-and-dodge round in Unity: five scoring balls and one penalty ball are pushed toward
 * lower world z every frame, and each ball's current z is kept in its own movimento field. A left
 * click casts a ray from the main camera. Hitting a scoring ball sends it back to its start z and
 * adds a point; hitting the penalty ball sends it back and costs a life. A scoring ball that
 * reaches this object's trigger also returns and costs a life. The per-frame step grows with the
 * score, and the scene switches to GameOver once vida drops to zero.
 */
using UnityEngine;

[System.Serializable]
public class Detector : MonoBehaviour{

	
	/// <summary>
	/// Scene objects moved by this script, assigned in the Inspector; every reposition writes to
	/// these references, not to whatever object a ray or trigger actually touched.
	/// </summary>
	public GameObject bola1;
	public GameObject bola2;
	public GameObject bola3;
	public GameObject bola4;
	public GameObject bola5;
	
	/// <summary>
	/// The penalty ball: clicking it costs a life instead of scoring, and it starts much farther
	/// back than the scoring balls.
	/// </summary>
	public GameObject bolanegativa;
	
	/// <summary>
	/// Current z of each scoring ball. Start overwrites any Inspector value, so the start z values
	/// live in code (7, 10, 6, 18, 13) and are repeated in the click and trigger handlers; all
	/// three places must change together.
	/// </summary>
	public float  movimento1 ;
	public float  movimento2 ;
	public float  movimento3 ;
	public float  movimento4 ;
	public float  movimento5 ;
	
	/// <summary>
	/// Current z of the penalty ball; it is reset to 100 in Start, on click and on trigger, so it
	/// needs far more frames than the others to travel the same path.
	/// </summary>
	public float movimentonegativo ;
	
	/// <summary>
	/// Remaining lives; Start sets 4, so the fourth life lost ends the round at the next check in
	/// Update.
	/// </summary>
	public int vida ; 
	/// <summary>
	/// Points from clicked scoring balls; Start does not reset it, so a round begins from the
	/// serialized value.
	/// </summary>
	public int pontos ;
	
	/// <summary>
	/// On-screen label rewritten every frame with the current points.
	/// </summary>
	public GUIText pontostext ;
	
	/// <summary>
	/// Sound played on a life-costing click and on each scoring ball reaching the trigger, through
	/// the AudioSource reached by the legacy audio shortcut.
	/// </summary>
	public AudioClip somclique ;
	
	/// <summary>
	/// Sets the round's starting state; the movimento values must be set here before Update first
	/// moves the balls, or they would start from Inspector values.
	/// </summary>
	public void  Start (){
		// Clears the stored round score; it is written again only when a scoring ball is clicked.
		PlayerPrefs.SetInt("Score" , 0);
		vida = 4 ;
		
		movimento1 = 7 ;
		movimento2 = 10 ;
		movimento3 = 6 ;
		movimento4 = 18 ;
		movimento5 = 13 ;
		
		movimentonegativo = 100 ;
	}
	
	/// <summary>
	/// Each frame: refreshes the label, checks for game over, handles one click, moves all six
	/// balls by a score-dependent step, then updates the stored best score.
	/// </summary>
	public void  Update (){
		// Concatenating with an empty string turns the int into its text form.
		pontostext.text =  "" + pontos;
		
		// No return follows the level load, so the rest of this Update still runs in this frame.
		if(vida <= 0)
		Application.LoadLevel("GameOver");
	
	
		// True only on the frame the left button goes down, so holding it scores at most once.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
		// Builds a ray from the main camera through the cursor position on screen.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
			// Only the nearest collider along the ray is reported, so an object in front of a ball
			// blocks the click.
			if (Physics.Raycast (ray , out hit)) {
				// Separate ifs rather than else-if; a hit has one tag, so at most one branch runs
				// per click.
				if(hit.transform.tag == "Bola1"){
					// Resets the tracked z first, so the per-frame movement later in this Update
					// continues from the start value.
					movimento1 = 7 ;
					float z = movimento1 ;
					// transform.position returns a Vector3 copy, so the z is changed on a local
					// copy and assigned back; setting .z on the property directly would not
					// compile.
					Vector3 mv = bola1.transform.position;
					mv.z = z;
					bola1.transform.position = mv ;
					// One point per clicked scoring ball, written straight to PlayerPrefs so the
					// stored Score always matches pontos after a click.
					pontos ++ ;
					PlayerPrefs.SetInt("Score" , pontos);
				}
				
				// Same reset-and-score pattern for the second ball, with start z 10.
				if(hit.transform.tag == "Bola2"){
					movimento2 = 10 ;
					float z1 = movimento2 ;
					Vector3 mv1 = bola2.transform.position;
					mv1.z = z1;
					bola2.transform.position = mv1 ;
					pontos ++ ;
					PlayerPrefs.SetInt("Score" , pontos);
				}
				
				// Third ball, start z 6; being the nearest start, it has the least distance to
				// travel before reaching the detector.
				if(hit.transform.tag == "Bola3"){
					movimento3 = 6 ;
					float z2 = movimento3 ;
					Vector3 mv2 = bola3.transform.position;
					mv2.z = z2;
					bola3.transform.position = mv2 ;
					pontos ++ ;
					PlayerPrefs.SetInt("Score" , pontos);
				}
				
				// Fourth ball, start z 18, the farthest of the scoring balls.
				if(hit.transform.tag == "Bola4"){
					movimento4 = 18 ;
					float z3 = movimento4 ;
					Vector3 mv3 = bola4.transform.position;
					mv3.z = z3;
					bola4.transform.position = mv3 ;
					pontos ++ ;
					PlayerPrefs.SetInt("Score" , pontos);
				}
				
				// Fifth ball, start z 13.
				if(hit.transform.tag == "Bola5"){
					movimento5 = 13 ;
					float z4 = movimento5 ;
					Vector3 mv4 = bola5.transform.position;
					mv4.z = z4;
					bola5.transform.position = mv4 ;
					pontos ++ ;
					PlayerPrefs.SetInt("Score" , pontos);
				}
				// Clicking the penalty ball gives no point: it plays the sound, goes back to z 100
				// and removes one life.
				if(hit.transform.tag == "BolaNegativa"){
					movimentonegativo = 100 ;
					audio.PlayOneShot(somclique);
					float z5 = movimentonegativo ;
					Vector3 mv5 = bolanegativa.transform.position;
					mv5.z = z5;
					bolanegativa.transform.position = mv5 ;
					vida -- ;
				}
			}
		}
		
		// The score bands below cover every integer with no overlap, so exactly one movement block
		// runs per frame. Here, at up to 10 points, each ball moves 0.06 per frame; bola1 needs
		// about 117 frames to fall from 7 to 0. The step is per frame, not scaled by
		// Time.deltaTime, so real speed follows the frame rate.
		if(pontos <= 10){
		
		
		movimento1 -= 0.06f ;
		// A ball clicked this frame was just set to its start value, so it ends the frame one step
		// lower, for example 7 − 0.06 = 6.94.
		float z6 = movimento1 ;
					Vector3 mv6 = bola1.transform.position;
					mv6.z = z6;
					bola1.transform.position = mv6 ;
					
		movimento2 -= 0.06f ;
		float z7 = movimento2 ;
					Vector3 mv7 = bola2.transform.position;
					mv7.z = z7;
					bola2.transform.position = mv7 ;
					
		movimento3 -= 0.06f ;
		float z8 = movimento3 ;
					Vector3 mv8 = bola3.transform.position;
					mv8.z = z8;
					bola3.transform.position = mv8 ;
					
		movimento4 -= 0.06f ;
		float z9 = movimento4 ;
					Vector3 mv9 = bola4.transform.position;
					mv9.z = z9;
					bola4.transform.position = mv9 ;
					
		movimento5 -= 0.06f ;
		float z10 = movimento5 ;
					Vector3 mv10 = bola5.transform.position;
					mv10.z = z10;
					bola5.transform.position = mv10 ;
					
		// The penalty ball uses the same step but starts at 100, so at 0.06 it needs about 1667
		// frames to reach 0.
		movimentonegativo -= 0.06f ;
		float z12 = movimentonegativo ;
					Vector3 mv12 = bolanegativa.transform.position;
					mv12.z = z12;
					bolanegativa.transform.position = mv12 ;
					
		}
		
		// 11 to 20 points: step 0.07, so bola2 takes about 143 frames to fall from 10 to 0.
		if(pontos >= 11 && pontos <= 20){
		
		
		movimento1 -= 0.07f ;
		float z20 = movimento1 ;
					Vector3 mv20 = bola1.transform.position;
					mv20.z = z20;
					bola1.transform.position = mv20 ;
					
		movimento2 -= 0.07f ;
		float z21 = movimento2 ;
					Vector3 mv21 = bola2.transform.position;
					mv21.z = z21;
					bola2.transform.position = mv21 ;
					
		movimento3 -= 0.07f ;
		float z22 = movimento3 ;
					Vector3 mv22 = bola3.transform.position;
					mv22.z = z22;
					bola3.transform.position = mv22 ;
					
		movimento4 -= 0.07f ;
		float z23 = movimento4 ;
					Vector3 mv23 = bola4.transform.position;
					mv23.z = z23;
					bola4.transform.position = mv23 ;
					
		movimento5 -= 0.07f ;
		float z24 = movimento5 ;
					Vector3 mv24 = bola5.transform.position;
					mv24.z = z24;
					bola5.transform.position = mv24 ;
					
		movimentonegativo -= 0.07f ;
		float z26 = movimentonegativo ;
					Vector3 mv26 = bolanegativa.transform.position;
					mv26.z = z26;
					bolanegativa.transform.position = mv26 ;
					
		}
		
		// 21 to 30 points: step 0.08, so bola3 covers its 6 units in 75 frames.
		if(pontos >= 21 && pontos <= 30){
		
		
		movimento1 -= 0.08f ;
		float z30 = movimento1 ;
					Vector3 mv30 = bola1.transform.position;
					mv30.z = z30;
					bola1.transform.position = mv30 ;
					
		movimento2 -= 0.08f ;
		float z31 = movimento2 ;
					Vector3 mv31 = bola2.transform.position;
					mv31.z = z31;
					bola2.transform.position = mv31 ;
					
		movimento3 -= 0.08f ;
		float z32 = movimento3 ;
					Vector3 mv32 = bola3.transform.position;
					mv32.z = z32;
					bola3.transform.position = mv32 ;
					
		movimento4 -= 0.08f ;
		float z33 = movimento4 ;
					Vector3 mv33 = bola4.transform.position;
					mv33.z = z33;
					bola4.transform.position = mv33 ;
					
		movimento5 -= 0.08f ;
		float z34 = movimento5 ;
					Vector3 mv34 = bola5.transform.position;
					mv34.z = z34;
					bola5.transform.position = mv34 ;
					
		movimentonegativo -= 0.08f ;
		float z36 = movimentonegativo ;
					Vector3 mv36 = bolanegativa.transform.position;
					mv36.z = z36;
					bolanegativa.transform.position = mv36 ;
					
		}
		
		// 31 to 40 points: step 0.09, so bola4 takes 200 frames to fall from 18 to 0.
		if(pontos >= 31 && pontos <= 40){
		
		
		movimento1 -= 0.09f ;
		float z40 = movimento1 ;
					Vector3 mv40 = bola1.transform.position;
					mv40.z = z40;
					bola1.transform.position = mv40 ;
					
		movimento2 -= 0.09f ;
		float z41 = movimento2 ;
					Vector3 mv41 = bola2.transform.position;
					mv41.z = z41;
					bola2.transform.position = mv41 ;
					
		movimento3 -= 0.09f ;
		float z42 = movimento3 ;
					Vector3 mv42 = bola3.transform.position;
					mv42.z = z42;
					bola3.transform.position = mv42 ;
					
		movimento4 -= 0.09f ;
		float z43 = movimento4 ;
					Vector3 mv43 = bola4.transform.position;
					mv43.z = z43;
					bola4.transform.position = mv43 ;
					
		movimento5 -= 0.09f ;
		float z44 = movimento5 ;
					Vector3 mv44 = bola5.transform.position;
					mv44.z = z44;
					bola5.transform.position = mv44 ;
					
		movimentonegativo -= 0.09f ;
		float z46 = movimentonegativo ;
					Vector3 mv46 = bolanegativa.transform.position;
					mv46.z = z46;
					bolanegativa.transform.position = mv46 ;
					
		}
		
		// 41 to 50 points: step 0.10, so bola5 covers 13 units in 130 frames.
		if(pontos >= 41 && pontos <= 50){
		
		
		movimento1 -= 0.10f ;
		float z50 = movimento1 ;
					Vector3 mv50 = bola1.transform.position;
					mv50.z = z50;
					bola1.transform.position = mv50 ;
					
		movimento2 -= 0.10f ;
		float z51 = movimento2 ;
					Vector3 mv51 = bola2.transform.position;
					mv51.z = z51;
					bola2.transform.position = mv51 ;
					
		movimento3 -= 0.10f ;
		float z52 = movimento3 ;
					Vector3 mv52 = bola3.transform.position;
					mv52.z = z52;
					bola3.transform.position = mv52 ;
					
		movimento4 -= 0.10f ;
		float z53 = movimento4 ;
					Vector3 mv53 = bola4.transform.position;
					mv53.z = z53;
					bola4.transform.position = mv53 ;
					
		movimento5 -= 0.10f ;
		float z54 = movimento5 ;
					Vector3 mv54 = bola5.transform.position;
					mv54.z = z54;
					bola5.transform.position = mv54 ;
					
		movimentonegativo -= 0.10f ;
		float z56 = movimentonegativo ;
					Vector3 mv56 = bolanegativa.transform.position;
					mv56.z = z56;
					bolanegativa.transform.position = mv56 ;
					
		}
		
		// 51 to 60 points: step 0.11, so the penalty ball needs about 910 frames to cover 100
		// units.
		if(pontos >= 51 && pontos <= 60){
		
		
		movimento1 -= 0.11f ;
		float z60 = movimento1 ;
					Vector3 mv60 = bola1.transform.position;
					mv60.z = z60;
					bola1.transform.position = mv60 ;
					
		movimento2 -= 0.11f ;
		float z61 = movimento2 ;
					Vector3 mv61 = bola2.transform.position;
					mv61.z = z61;
					bola2.transform.position = mv61 ;
					
		movimento3 -= 0.11f ;
		float z62 = movimento3 ;
					Vector3 mv62 = bola3.transform.position;
					mv62.z = z62;
					bola3.transform.position = mv62 ;
					
		movimento4 -= 0.11f ;
		float z63 = movimento4 ;
					Vector3 mv63 = bola4.transform.position;
					mv63.z = z63;
					bola4.transform.position = mv63 ;
					
		movimento5 -= 0.11f ;
		float z64 = movimento5 ;
					Vector3 mv64 = bola5.transform.position;
					mv64.z = z64;
					bola5.transform.position = mv64 ;
					
		movimentonegativo -= 0.11f ;
		float z66 = movimentonegativo ;
					Vector3 mv66 = bolanegativa.transform.position;
					mv66.z = z66;
					bolanegativa.transform.position = mv66 ;
					
		}
		
		// 61 to 70 points: step 0.12, so bola1 reaches 0 from 7 in about 59 frames.
		if(pontos >= 61 && pontos <= 70){
		
		
		movimento1 -= 0.12f ;
		float z70 = movimento1 ;
					Vector3 mv70 = bola1.transform.position;
					mv70.z = z70;
					bola1.transform.position = mv70 ;
					
		movimento2 -= 0.12f ;
		float z71 = movimento2 ;
					Vector3 mv71 = bola2.transform.position;
					mv71.z = z71;
					bola2.transform.position = mv71 ;
					
		movimento3 -= 0.12f ;
		float z72 = movimento3 ;
					Vector3 mv72 = bola3.transform.position;
					mv72.z = z72;
					bola3.transform.position = mv72 ;
					
		movimento4 -= 0.12f ;
		float z73 = movimento4 ;
					Vector3 mv73 = bola4.transform.position;
					mv73.z = z73;
					bola4.transform.position = mv73 ;
					
		movimento5 -= 0.12f ;
		float z74 = movimento5 ;
					Vector3 mv74 = bola5.transform.position;
					mv74.z = z74;
					bola5.transform.position = mv74 ;
					
		movimentonegativo -= 0.12f ;
		float z76 = movimentonegativo ;
					Vector3 mv76 = bolanegativa.transform.position;
					mv76.z = z76;
					bolanegativa.transform.position = mv76 ;
					
		}
		
		// 71 to 80 points: step 0.13, so bola2 covers its 10 units in about 77 frames.
		if(pontos >= 71 && pontos <= 80){
		
		
		movimento1 -= 0.13f ;
		float z80 = movimento1 ;
					Vector3 mv80 = bola1.transform.position;
					mv80.z = z80;
					bola1.transform.position = mv80 ;
					
		movimento2 -= 0.13f ;
		float z81 = movimento2 ;
					Vector3 mv81 = bola2.transform.position;
					mv81.z = z81;
					bola2.transform.position = mv81 ;
					
		movimento3 -= 0.13f ;
		float z82 = movimento3 ;
					Vector3 mv82 = bola3.transform.position;
					mv82.z = z82;
					bola3.transform.position = mv82 ;
					
		movimento4 -= 0.13f ;
		float z83 = movimento4 ;
					Vector3 mv83 = bola4.transform.position;
					mv83.z = z83;
					bola4.transform.position = mv83 ;
					
		movimento5 -= 0.13f ;
		float z84 = movimento5 ;
					Vector3 mv84 = bola5.transform.position;
					mv84.z = z84;
					bola5.transform.position = mv84 ;
					
		movimentonegativo -= 0.13f ;
		float z86 = movimentonegativo ;
					Vector3 mv86 = bolanegativa.transform.position;
					mv86.z = z86;
					bolanegativa.transform.position = mv86 ;
					
		}
		
		// 81 to 90 points: step 0.14, so bola3 covers 6 units in about 43 frames.
		if(pontos >= 81 && pontos <= 90){
		
		
		movimento1 -= 0.14f ;
		float z90 = movimento1 ;
					Vector3 mv90 = bola1.transform.position;
					mv90.z = z90;
					bola1.transform.position = mv90 ;
					
		movimento2 -= 0.14f ;
		float z91 = movimento2 ;
					Vector3 mv91 = bola2.transform.position;
					mv91.z = z91;
					bola2.transform.position = mv91 ;
					
		movimento3 -= 0.14f ;
		float z92 = movimento3 ;
					Vector3 mv92 = bola3.transform.position;
					mv92.z = z92;
					bola3.transform.position = mv92 ;
					
		movimento4 -= 0.14f ;
		float z93 = movimento4 ;
					Vector3 mv93 = bola4.transform.position;
					mv93.z = z93;
					bola4.transform.position = mv93 ;
					
		movimento5 -= 0.14f ;
		float z94 = movimento5 ;
					Vector3 mv94 = bola5.transform.position;
					mv94.z = z94;
					bola5.transform.position = mv94 ;
					
		movimentonegativo -= 0.14f ;
		float z96 = movimentonegativo ;
					Vector3 mv96 = bolanegativa.transform.position;
					mv96.z = z96;
					bolanegativa.transform.position = mv96 ;
					
		}
		
		// 91 to 100 points: step 0.15, so bola4 covers 18 units in 120 frames.
		if(pontos >= 91 && pontos <= 100){
		
		
		movimento1 -= 0.15f ;
		float z100 = movimento1 ;
					Vector3 mv100 = bola1.transform.position;
					mv100.z = z100;
					bola1.transform.position = mv100 ;
					
		movimento2 -= 0.15f ;
		float z101 = movimento2 ;
					Vector3 mv101 = bola2.transform.position;
					mv101.z = z101;
					bola2.transform.position = mv101 ;
					
		movimento3 -= 0.15f ;
		float z102 = movimento3 ;
					Vector3 mv102 = bola3.transform.position;
					mv102.z = z102;
					bola3.transform.position = mv102 ;
					
		movimento4 -= 0.15f ;
		float z103 = movimento4 ;
					Vector3 mv103 = bola4.transform.position;
					mv103.z = z103;
					bola4.transform.position = mv103 ;
					
		movimento5 -= 0.15f ;
		float z104 = movimento5 ;
					Vector3 mv104 = bola5.transform.position;
					mv104.z = z104;
					bola5.transform.position = mv104 ;
					
		movimentonegativo -= 0.15f ;
		float z106 = movimentonegativo ;
					Vector3 mv106 = bolanegativa.transform.position;
					mv106.z = z106;
					bolanegativa.transform.position = mv106 ;
					
		}
		
		// 101 to 110 points: step 0.16, so bola5 covers 13 units in about 82 frames.
		if(pontos >= 101 && pontos <= 110){
		
		
		movimento1 -= 0.16f ;
		float z110 = movimento1 ;
					Vector3 mv110 = bola1.transform.position;
					mv110.z = z110;
					bola1.transform.position = mv110 ;
					
		movimento2 -= 0.16f ;
		float z111 = movimento2 ;
					Vector3 mv111 = bola2.transform.position;
					mv111.z = z111;
					bola2.transform.position = mv111 ;
					
		movimento3 -= 0.16f ;
		float z112 = movimento3 ;
					Vector3 mv112 = bola3.transform.position;
					mv112.z = z112;
					bola3.transform.position = mv112 ;
					
		movimento4 -= 0.16f ;
		float z113 = movimento4 ;
					Vector3 mv113 = bola4.transform.position;
					mv113.z = z113;
					bola4.transform.position = mv113 ;
					
		movimento5 -= 0.16f ;
		float z114 = movimento5 ;
					Vector3 mv114 = bola5.transform.position;
					mv114.z = z114;
					bola5.transform.position = mv114 ;
					
		movimentonegativo -= 0.16f ;
		float z116 = movimentonegativo ;
					Vector3 mv116 = bolanegativa.transform.position;
					mv116.z = z116;
					bolanegativa.transform.position = mv116 ;
					
		}
		
		// 111 to 120 points: step 0.17, so the penalty ball covers 100 units in about 589 frames.
		if(pontos >= 111 && pontos <= 120){
		
		
		movimento1 -= 0.17f ;
		float z120 = movimento1 ;
					Vector3 mv120 = bola1.transform.position;
					mv120.z = z120;
					bola1.transform.position = mv120 ;
					
		movimento2 -= 0.17f ;
		float z121 = movimento2 ;
					Vector3 mv121 = bola2.transform.position;
					mv121.z = z121;
					bola2.transform.position = mv121 ;
					
		movimento3 -= 0.17f ;
		float z122 = movimento3 ;
					Vector3 mv122 = bola3.transform.position;
					mv122.z = z122;
					bola3.transform.position = mv122 ;
					
		movimento4 -= 0.17f ;
		float z123 = movimento4 ;
					Vector3 mv123 = bola4.transform.position;
					mv123.z = z123;
					bola4.transform.position = mv123 ;
					
		movimento5 -= 0.17f ;
		float z124 = movimento5 ;
					Vector3 mv124 = bola5.transform.position;
					mv124.z = z124;
					bola5.transform.position = mv124 ;
					
		movimentonegativo -= 0.17f ;
		float z126 = movimentonegativo ;
					Vector3 mv126 = bolanegativa.transform.position;
					mv126.z = z126;
					bolanegativa.transform.position = mv126 ;
					
		}
		
		// 121 to 130 points: step 0.18, so bola1 covers 7 units in about 39 frames.
		if(pontos >= 121 && pontos <= 130){
		
		
		movimento1 -= 0.18f ;
		float z130 = movimento1 ;
					Vector3 mv130 = bola1.transform.position;
					mv130.z = z130;
					bola1.transform.position = mv130 ;
					
		movimento2 -= 0.18f ;
		float z131 = movimento2 ;
					Vector3 mv131 = bola2.transform.position;
					mv131.z = z131;
					bola2.transform.position = mv131 ;
					
		movimento3 -= 0.18f ;
		float z132 = movimento3 ;
					Vector3 mv132 = bola3.transform.position;
					mv132.z = z132;
					bola3.transform.position = mv132 ;
					
		movimento4 -= 0.18f ;
		float z133 = movimento4 ;
					Vector3 mv133 = bola4.transform.position;
					mv133.z = z133;
					bola4.transform.position = mv133 ;
					
		movimento5 -= 0.18f ;
		float z134 = movimento5 ;
					Vector3 mv134 = bola5.transform.position;
					mv134.z = z134;
					bola5.transform.position = mv134 ;
					
		movimentonegativo -= 0.18f ;
		float z136 = movimentonegativo ;
					Vector3 mv136 = bolanegativa.transform.position;
					mv136.z = z136;
					bolanegativa.transform.position = mv136 ;
					
		}
		
		// 131 to 140 points: step 0.19, so bola2 covers 10 units in about 53 frames.
		if(pontos >= 131 && pontos <= 140){
		
		
		movimento1 -= 0.19f ;
		float z140 = movimento1 ;
					Vector3 mv140 = bola1.transform.position;
					mv140.z = z140;
					bola1.transform.position = mv140 ;
					
		movimento2 -= 0.19f ;
		float z141 = movimento2 ;
					Vector3 mv141 = bola2.transform.position;
					mv141.z = z141;
					bola2.transform.position = mv141 ;
					
		movimento3 -= 0.19f ;
		float z142 = movimento3 ;
					Vector3 mv142 = bola3.transform.position;
					mv142.z = z142;
					bola3.transform.position = mv142 ;
					
		movimento4 -= 0.19f ;
		float z143 = movimento4 ;
					Vector3 mv143 = bola4.transform.position;
					mv143.z = z143;
					bola4.transform.position = mv143 ;
					
		movimento5 -= 0.19f ;
		float z144 = movimento5 ;
					Vector3 mv144 = bola5.transform.position;
					mv144.z = z144;
					bola5.transform.position = mv144 ;
					
		movimentonegativo -= 0.19f ;
		float z146 = movimentonegativo ;
					Vector3 mv146 = bolanegativa.transform.position;
					mv146.z = z146;
					bolanegativa.transform.position = mv146 ;
					
		}
		
		// 141 to 150 points: step 0.20, so bola3 covers 6 units in 30 frames.
		if(pontos >= 141 && pontos <= 150){
		
		
		movimento1 -= 0.20f ;
		float z150 = movimento1 ;
					Vector3 mv150 = bola1.transform.position;
					mv150.z = z150;
					bola1.transform.position = mv150 ;
					
		movimento2 -= 0.20f ;
		float z151 = movimento2 ;
					Vector3 mv151 = bola2.transform.position;
					mv151.z = z151;
					bola2.transform.position = mv151 ;
					
		movimento3 -= 0.20f ;
		float z152 = movimento3 ;
					Vector3 mv152 = bola3.transform.position;
					mv152.z = z152;
					bola3.transform.position = mv152 ;
					
		movimento4 -= 0.20f ;
		float z153 = movimento4 ;
					Vector3 mv153 = bola4.transform.position;
					mv153.z = z153;
					bola4.transform.position = mv153 ;
					
		movimento5 -= 0.20f ;
		float z154 = movimento5 ;
					Vector3 mv154 = bola5.transform.position;
					mv154.z = z154;
					bola5.transform.position = mv154 ;
					
		movimentonegativo -= 0.20f ;
		float z156 = movimentonegativo ;
					Vector3 mv156 = bolanegativa.transform.position;
					mv156.z = z156;
					bolanegativa.transform.position = mv156 ;
					
		}
		
		// 151 to 160 points: step 0.21, so bola4 covers 18 units in about 86 frames.
		if(pontos >= 151 && pontos <= 160){
		
		
		movimento1 -= 0.21f ;
		float z160 = movimento1 ;
					Vector3 mv160 = bola1.transform.position;
					mv160.z = z160;
					bola1.transform.position = mv160 ;
					
		movimento2 -= 0.21f ;
		float z161 = movimento2 ;
					Vector3 mv161 = bola2.transform.position;
					mv161.z = z161;
					bola2.transform.position = mv161 ;
					
		movimento3 -= 0.21f ;
		float z162 = movimento3 ;
					Vector3 mv162 = bola3.transform.position;
					mv162.z = z162;
					bola3.transform.position = mv162 ;
					
		movimento4 -= 0.21f ;
		float z163 = movimento4 ;
					Vector3 mv163 = bola4.transform.position;
					mv163.z = z163;
					bola4.transform.position = mv163 ;
					
		movimento5 -= 0.21f ;
		float z164 = movimento5 ;
					Vector3 mv164 = bola5.transform.position;
					mv164.z = z164;
					bola5.transform.position = mv164 ;
					
		movimentonegativo -= 0.21f ;
		float z166 = movimentonegativo ;
					Vector3 mv166 = bolanegativa.transform.position;
					mv166.z = z166;
					bolanegativa.transform.position = mv166 ;
					
		}
		
		// 161 to 170 points: step 0.22, so bola5 covers 13 units in about 60 frames.
		if(pontos >= 161 && pontos <= 170){
		
		
		movimento1 -= 0.22f ;
		float z170 = movimento1 ;
					Vector3 mv170 = bola1.transform.position;
					mv170.z = z170;
					bola1.transform.position = mv170 ;
					
		movimento2 -= 0.22f ;
		float z171 = movimento2 ;
					Vector3 mv171 = bola2.transform.position;
					mv171.z = z171;
					bola2.transform.position = mv171 ;
					
		movimento3 -= 0.22f ;
		float z172 = movimento3 ;
					Vector3 mv172 = bola3.transform.position;
					mv172.z = z172;
					bola3.transform.position = mv172 ;
					
		movimento4 -= 0.22f ;
		float z173 = movimento4 ;
					Vector3 mv173 = bola4.transform.position;
					mv173.z = z173;
					bola4.transform.position = mv173 ;
					
		movimento5 -= 0.22f ;
		float z174 = movimento5 ;
					Vector3 mv174 = bola5.transform.position;
					mv174.z = z174;
					bola5.transform.position = mv174 ;
					
		movimentonegativo -= 0.22f ;
		float z176 = movimentonegativo ;
					Vector3 mv176 = bolanegativa.transform.position;
					mv176.z = z176;
					bolanegativa.transform.position = mv176 ;
					
		}
		
		// 171 to 180 points: step 0.23, so the penalty ball covers 100 units in about 435 frames.
		if(pontos >= 171 && pontos <= 180){
		
		
		movimento1 -= 0.23f ;
		float z180 = movimento1 ;
					Vector3 mv180 = bola1.transform.position;
					mv180.z = z180;
					bola1.transform.position = mv180 ;
					
		movimento2 -= 0.23f ;
		float z181 = movimento2 ;
					Vector3 mv181 = bola2.transform.position;
					mv181.z = z181;
					bola2.transform.position = mv181 ;
					
		movimento3 -= 0.23f ;
		float z182 = movimento3 ;
					Vector3 mv182 = bola3.transform.position;
					mv182.z = z182;
					bola3.transform.position = mv182 ;
					
		movimento4 -= 0.23f ;
		float z183 = movimento4 ;
					Vector3 mv183 = bola4.transform.position;
					mv183.z = z183;
					bola4.transform.position = mv183 ;
					
		movimento5 -= 0.23f ;
		float z184 = movimento5 ;
					Vector3 mv184 = bola5.transform.position;
					mv184.z = z184;
					bola5.transform.position = mv184 ;
					
		movimentonegativo -= 0.23f ;
		float z186 = movimentonegativo ;
					Vector3 mv186 = bolanegativa.transform.position;
					mv186.z = z186;
					bolanegativa.transform.position = mv186 ;
					
		}
		
		// 181 to 190 points: step 0.24, so bola1 covers 7 units in about 30 frames.
		if(pontos >= 181 && pontos <= 190){
		
		
		movimento1 -= 0.24f ;
		float z190 = movimento1 ;
					Vector3 mv190 = bola1.transform.position;
					mv190.z = z190;
					bola1.transform.position = mv190 ;
					
		movimento2 -= 0.24f ;
		float z191 = movimento2 ;
					Vector3 mv191 = bola2.transform.position;
					mv191.z = z191;
					bola2.transform.position = mv191 ;
					
		movimento3 -= 0.24f ;
		float z192 = movimento3 ;
					Vector3 mv192 = bola3.transform.position;
					mv192.z = z192;
					bola3.transform.position = mv192 ;
					
		movimento4 -= 0.24f ;
		float z193 = movimento4 ;
					Vector3 mv193 = bola4.transform.position;
					mv193.z = z193;
					bola4.transform.position = mv193 ;
					
		movimento5 -= 0.24f ;
		float z194 = movimento5 ;
					Vector3 mv194 = bola5.transform.position;
					mv194.z = z194;
					bola5.transform.position = mv194 ;
					
		movimentonegativo -= 0.24f ;
		float z196 = movimentonegativo ;
					Vector3 mv196 = bolanegativa.transform.position;
					mv196.z = z196;
					bolanegativa.transform.position = mv196 ;
					
		}
		
		// 191 to 200 points: step 0.25, so bola2 covers 10 units in 40 frames.
		if(pontos >= 191 && pontos <= 200){
		
		
		movimento1 -= 0.25f ;
		float z200 = movimento1 ;
					Vector3 mv200 = bola1.transform.position;
					mv200.z = z200;
					bola1.transform.position = mv200 ;
					
		movimento2 -= 0.25f ;
		float z201 = movimento2 ;
					Vector3 mv201 = bola2.transform.position;
					mv201.z = z201;
					bola2.transform.position = mv201 ;
					
		movimento3 -= 0.25f ;
		float z202 = movimento3 ;
					Vector3 mv202 = bola3.transform.position;
					mv202.z = z202;
					bola3.transform.position = mv202 ;
					
		movimento4 -= 0.25f ;
		float z203 = movimento4 ;
					Vector3 mv203 = bola4.transform.position;
					mv203.z = z203;
					bola4.transform.position = mv203 ;
					
		movimento5 -= 0.25f ;
		float z204 = movimento5 ;
					Vector3 mv204 = bola5.transform.position;
					mv204.z = z204;
					bola5.transform.position = mv204 ;
					
		movimentonegativo -= 0.25f ;
		float z206 = movimentonegativo ;
					Vector3 mv206 = bolanegativa.transform.position;
					mv206.z = z206;
					bolanegativa.transform.position = mv206 ;
					
		}
		
		// Above 200 points the step stays at 0.26 for good; bola3 then covers 6 units in about 24
		// frames. Crossing into any new band keeps each ball's current z and only changes the
		// step.
		if(pontos > 200){
		
		
		movimento1 -= 0.26f ;
		float z210 = movimento1 ;
					Vector3 mv210 = bola1.transform.position;
					mv210.z = z210;
					bola1.transform.position = mv210 ;
					
		movimento2 -= 0.26f ;
		float z211 = movimento2 ;
					Vector3 mv211 = bola2.transform.position;
					mv211.z = z211;
					bola2.transform.position = mv211 ;
					
		movimento3 -= 0.26f ;
		float z212 = movimento3 ;
					Vector3 mv212 = bola3.transform.position;
					mv212.z = z212;
					bola3.transform.position = mv212 ;
					
		movimento4 -= 0.26f ;
		float z213 = movimento4 ;
					Vector3 mv213 = bola4.transform.position;
					mv213.z = z213;
					bola4.transform.position = mv213 ;
					
		movimento5 -= 0.26f ;
		float z214 = movimento5 ;
					Vector3 mv214 = bola5.transform.position;
					mv214.z = z214;
					bola5.transform.position = mv214 ;
					
		movimentonegativo -= 0.26f ;
		float z216 = movimentonegativo ;
					Vector3 mv216 = bolanegativa.transform.position;
					mv216.z = z216;
					bolanegativa.transform.position = mv216 ;
					
		}
		// GetInt returns 0 for a missing key, so the first positive score creates the best-score
		// entry; after that it is only raised, never lowered.
		if(pontos > PlayerPrefs.GetInt("melhor"))
		PlayerPrefs.SetInt("melhor" , pontos);
	}
	
	
	
	/// <summary>
	/// Unity calls this only when one of the two colliders is a trigger and at least one object has
	/// a Rigidbody. Here a ball reaching this object is a miss.
	/// </summary>
	public void  OnTriggerEnter ( Collider other ){
		// A missed scoring ball goes back to its start z, plays the sound and costs one life
		// without changing the score. With vida at 4, four misses end the round.
		if(other.tag == "Bola1"){
					movimento1 = 7 ;
					float z = movimento1 ;
					Vector3 mv = bola1.transform.position;
					mv.z = z;
					bola1.transform.position = mv ;
					audio.PlayOneShot(somclique);
					vida -- ;
				}
				
				// Second ball missed: back to z 10, minus one life.
				if(other.tag == "Bola2"){
					movimento2 = 10 ;
					float z1 = movimento2 ;
					Vector3 mv1 = bola2.transform.position;
					mv1.z = z1;
					bola2.transform.position = mv1 ;
					audio.PlayOneShot(somclique);
					vida -- ;
				}
				
				// Third ball missed: back to z 6, minus one life.
				if(other.tag == "Bola3"){
					movimento3 = 6 ;
					float z2 = movimento3 ;
					Vector3 mv2 = bola3.transform.position;
					mv2.z = z2;
					bola3.transform.position = mv2 ;
					audio.PlayOneShot(somclique);
					vida -- ;
				}
				
				// Fourth ball missed: back to z 18, minus one life.
				if(other.tag == "Bola4"){
					movimento4 = 18 ;
					float z3 = movimento4 ;
					Vector3 mv3 = bola4.transform.position;
					mv3.z = z3;
					bola4.transform.position = mv3 ;
					audio.PlayOneShot(somclique);
					vida -- ;
				}
				
				// Fifth ball missed: back to z 13, minus one life.
				if(other.tag == "Bola5"){
					movimento5 = 13 ;
					float z4 = movimento5 ;
					Vector3 mv4 = bola5.transform.position;
					mv4.z = z4;
					bola5.transform.position = mv4 ;
					audio.PlayOneShot(somclique);
					vida -- ;
				}
				// Letting the penalty ball through is harmless: it only returns to z 100, with no
				// sound and no change to lives or score.
				if(other.tag == "BolaNegativa"){
					movimentonegativo = 100 ;
					float z5 = movimentonegativo ;
					Vector3 mv5 = bolanegativa.transform.position;
					mv5.z = z5;
					bolanegativa.transform.position = mv5 ;
				}
	}
	
}
