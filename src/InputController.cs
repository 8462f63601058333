/*
 * Each frame, feeds the first touch, or the left mouse button when there is no touch, into the
 * word game as down, up and move events.
 */
using UnityEngine;
 
public class InputController : MonoBehaviour
{
	public WordGame game;
	private void Update()
	{
		if (Input.touches.Length > 0)
		{
			Touch firstTouch = Input.touches[0];
			if (firstTouch.phase == TouchPhase.Began)
			{
				game.HandleTouchDown(firstTouch.position);
			}
			else if (firstTouch.phase == TouchPhase.Ended || firstTouch.phase == TouchPhase.Canceled)
			{
				game.HandleTouchUp(firstTouch.position);

			}
			 else if (firstTouch.phase == TouchPhase.Moved || firstTouch.phase == TouchPhase.Stationary)
			{
				game.HandleTouchMove(firstTouch.position);
			}
			// Runs after the phase-specific call, so a touch also gets a move event on the frames
			// where it begins or ends.
			game.HandleTouchMove(firstTouch.position);
		}
		else
		{
			if (Input.GetMouseButtonDown(0))
			{
				game.HandleTouchDown(Input.mousePosition);
			}
			else if (Input.GetMouseButtonUp(0))
			{
				game.HandleTouchUp(Input.mousePosition);
			}
			else{
				// Reached on every frame without a press or release, so moves are reported even
				// when no button is held.
				game.HandleTouchMove(Input.mousePosition);
			}
		}
	}
}
