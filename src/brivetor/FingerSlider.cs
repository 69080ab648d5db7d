/*
 * Turns pointer input on a UI element into GameUIController calls: vertical or horizontal slides,
 * single taps and double taps. OnPointerDown clears the gesture state and records the start time
 * and position. OnDrag adds up travel until a direction is fixed, then passes offsets from that
 * point to the controller. OnPointerUp ends the slide and, if no direction was fixed, counts a
 * tap. The CheckClick coroutine shares controller.isClickChecking with WinClicked to pair taps
 * into double clicks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;

namespace brivetor {
public class FingerSlider: MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler {

	Vector2 downPosition=Vector2.zero;
	float downTime;
	float distance;
	bool isTooSlow;

	int isDetermined=0; //-1: menanilg not known; 0:not determined; 1:determined to joggle (vertical hold); 2: determined to swing (horizontal slide)
	Vector2 determinePosition=Vector2.zero;

	public GameUIController controller;


	public bool LockH=false;

	void Start () {

	}

	public void OnDisable() {
		if (controller != null) {
			controller.FingerDisabled();
		}
	}

	void Reset() {
		downPosition=Vector2.zero;
		downTime = 0f;
		distance=0f;
		isTooSlow=false;
		isDetermined=0;
	}

	public void OnPointerDown(PointerEventData eventData) {

		Reset();

		downTime = Time.realtimeSinceStartup;
		downPosition = eventData.position;

		// Unity gives mouse buttons negative ids and the first touch id 0. Any other finger marks
		// the gesture unknown, so it can never become a tap or a slide.
		if (eventData.pointerId>0) {
			isDetermined = -1;
		}

		if (controller != null) {
			ScreenSlideDown();
		}
	}

	public void OnPointerUp(PointerEventData eventData) {

		if (controller != null) {
			ScreenSlideEnd();
			// A tap counts only when no direction was ever fixed; an unknown gesture (-1) is not a
			// tap.
			if (isDetermined==0) {
				WinClicked();
			}
			if (controller.SeekBarControl != null) {
				controller.SeekBarControl.ResetUi();
			}
		}
	}

	public void OnDrag(PointerEventData eventData) {

		if (eventData.pointerId>0) {
			isDetermined = -1;
		}

		if (isDetermined==0) {

			distance += eventData.delta.magnitude;

			// Speed is measured from the press, not per frame. For example, 20 units of travel
			// after 0.6 s gives about 33 units/s; that is under 50 after the 0.5 s grace period,
			// so the gesture becomes unknown.
			float timeIntervalOfSlide = Time.realtimeSinceStartup-downTime;
			if (timeIntervalOfSlide>1e-10) {

				float downSpeed = distance/timeIntervalOfSlide;

				if (downSpeed < 50f && !isTooSlow) {
					if (timeIntervalOfSlide > 0.5f) {
						isTooSlow = true;
					}
				}

				if (!isTooSlow) {
					if (distance>50f) {
						
						Vector2 directionVector = eventData.position - downPosition;
						directionVector = directionVector.normalized;

						float pv = Vector2.Dot(directionVector,Vector2.up);
						float ph = Vector2.Dot(directionVector,Vector2.right);

						// Because pv² + ph² = 1, at most one of the two tests can pass. A diagonal
						// such as (0.6, 0.8) passes neither, since 0.8 is not greater than 0.8, so
						// the gesture waits for later drag events.
						if (pv>0.8f || pv<-0.8f) {
							isDetermined = 1;
							determinePosition = eventData.position;

							if (controller != null) {
								controller.ScreenSlideStartV(determinePosition);
							}
						} 
						if (ph>0.8f || ph<-0.8f) {
							isDetermined = 2;
							determinePosition = eventData.position;

							if (controller != null) {
								controller.ScreenSlideStartH(determinePosition);
							}
						}
					}
				} else {
					isDetermined = -1;
				}
			}
		} else if (isDetermined==1) {

			Vector2 vDistanceVector = eventData.position - determinePosition;
			if (controller != null) {
				controller.ScreenSlideV(determinePosition,vDistanceVector);
			}

		} else if (isDetermined==2) {

			Vector2 hDistanceVector = eventData.position - determinePosition;

			// With LockH set, the gesture still becomes horizontal, but no seek offsets are sent.
			if (controller != null && !LockH) {
				controller.ScreenSlideH(determinePosition,hDistanceVector);
			}
		}
	}

	public void ScreenSlideDown() {
	}

	public void ScreenSlideEnd() {
		// Stopping before starting restarts the hide timer instead of running two timers.
		StopCoroutine("MoveOutCor");
		StartCoroutine("MoveOutCor");

		// A slide that ends within 0.02 s of the previous end only resets the seek bar and skips
		// the rest of the teardown.
		if (Time.realtimeSinceStartup-controller.lastSliderTime < 0.02f){
			controller.SeekBarControl.ResetUi();
			return;
		}
		controller.lastSliderTime = Time.realtimeSinceStartup;

		// The seek value is committed only for a horizontal slide that moved.
		if (distance > 0.2f && isDetermined == 2 && !LockH) {
			controller.SeekBarControl.SetSliderVlalueUp();
		} else {
			controller.SeekBarControl.ResetUi();
		}
		controller.slideMoveToTime = 0f;
		controller.sliderAbsTime = -1f;
		controller.fingerSliderMouseDown = false;
		if(	controller.vBrief!=null){
			controller.vBrief.SetImgActive(false);
		}
		controller.EndGesture();
	}

	public void WinClicked() {
		// The first tap arms a 0.2 s window; a second tap inside it is a double click, and
		// CheckClick then finds the flag cleared.
		if (!controller.isClickChecking) {
			
			controller.isClickChecking = true;
			StartCoroutine("CheckClick");
		} else {
			
			controller.isClickChecking = false;
			controller.DoubleClick();
		}
	}

	public void StartCheckMoveOut() {
		StopCoroutine("MoveOutCor");
		StartCoroutine("MoveOutCor");
	}

	IEnumerator CheckClick() {
		yield return new WaitForSeconds(0.2f);
		if (controller.isClickChecking) {
			
			controller.isClickChecking = false;
			OneClick();
		}
	}

	IEnumerator MoveOutCor() {
		yield return new WaitForSeconds(controller.moveOutInterval);

		if (controller.AutoHiddenTopBottomFlag) {
			controller.SetTopButtomVisble(false,false,0.2f);
		} else {
			// When auto-hide is off, the timer re-arms and checks again after the next interval.
			StartCheckMoveOut();
		}

	}

	IEnumerator ResetMovingFlag() {
		yield return new WaitForSeconds(0.5f);
		controller.movingFlag = 0;
	}

	void DoubleClick() {
		if (controller.videoSlider.IsActive()) {
			controller.TogglePlayState();
		}
	}

	void OneClick() {
		controller.ToggleTopButtomVisble();
	}
}
}
