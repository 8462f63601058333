/*
 * Turns horizontal swipes into steps through six categories kept in saveClass.catNumber, playing a
 * matching animation on categoriAnim for each step. The first touch's start position is stored
 * when it begins and compared with its end position; the difference is normalized and classed by
 * direction. Left swipes raise catNumber up to 6 and right swipes lower it down to 1, so it stays
 * within 1 to 6. Vertical swipes are only logged.
 */
using UnityEngine;

public class SwipLvl : MonoBehaviour
{
		public onone saveClass;
		private Vector2 firstPressPos;
		private Vector2 secondPressPos;
		private Vector2 currentSwipe;
		[SerializeField] private GameObject next;
		[SerializeField] private GameObject back;	
		[SerializeField] private Animator categoriAnim;

		void Update ()
		{
				if (Input.touches.Length > 0) {
						print ("touch");
						// Only the first touch is read, and firstPressPos keeps its value across
						// frames until that touch ends.
						Touch t = Input.GetTouch (0);
						if (t.phase == TouchPhase.Began) {
								firstPressPos = new Vector2 (t.position.x, t.position.y);
						}
						if (t.phase == TouchPhase.Ended) {
								secondPressPos = new Vector2 (t.position.x, t.position.y);
								currentSwipe = new Vector3 (secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
								// A move from (100,100) to (300,120) becomes about (0.995,0.0995),
								// a right swipe. A 45-degree diagonal gives 0.707 on both axes and
								// matches no direction.
								currentSwipe.Normalize ();
								//swipe upwards
								if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f) {
										Debug.Log ("up swipe");
								}
								//swipe down
								if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f) {
										Debug.Log ("down swipe");
								}
								//swipe right
								if (currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f) {
					
										// A right swipe lowers catNumber by one. It hides back
										// when catNumber reaches 1, and shows next again when
										// leaving 5 or 6.
										if (saveClass.catNumber == 1) {
													back.gameObject.SetActive (false);
										} else if (saveClass.catNumber == 2) {
													back.gameObject.SetActive (false);
													categoriAnim.Play ("Traneout");
													saveClass.catNumber -= 1;
										} else if (saveClass.catNumber == 3) {
												categoriAnim.Play ("varzeshiout");
												saveClass.catNumber -= 1;
										} else if (saveClass.catNumber == 4) {
												categoriAnim.Play ("irangardiout");
												saveClass.catNumber -= 1;
										} else if (saveClass.catNumber == 5) {
												categoriAnim.Play ("zabolmasalout");
												next.gameObject.SetActive (true);
												saveClass.catNumber -= 1;
										} else if (saveClass.catNumber == 6) {
												categoriAnim.Play ("englishout");
												next.gameObject.SetActive (true);
												saveClass.catNumber -= 1;
										}
								}
								//swipe left
								if (currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f) {
										// A left swipe raises catNumber by one. It shows back when
										// leaving 1 and hides next on reaching 6, the last
										// category.
										if (saveClass.catNumber == 1) {
												back.gameObject.SetActive (true);
												categoriAnim.Play ("Tranein");
												saveClass.catNumber += 1;
										} else if (saveClass.catNumber == 2) {
												categoriAnim.Play ("varzeshiin");
												saveClass.catNumber += 1;
										} else if (saveClass.catNumber == 3) {
												categoriAnim.Play ("irangardiin");
												saveClass.catNumber += 1;
						
										} else if (saveClass.catNumber == 4) {
												categoriAnim.Play ("zabolmasal");
												saveClass.catNumber += 1;
										} else if (saveClass.catNumber == 5) {
												next.gameObject.SetActive (false);
												categoriAnim.Play ("english");
												saveClass.catNumber += 1;

										}
				
								}
						}
				}
		}
}
