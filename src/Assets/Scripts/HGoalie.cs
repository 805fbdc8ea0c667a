/*
 * Drives a goalkeeper's dive and its hand IK for one shot at a time. Each frame, Update maps
 * gkLevel to a ball-z threshold. The first time the ball's z passes it, Update starts the
 * coroutine whose name equals the predictor's currentPoint string and tweens the hand IK weights.
 * Each sag and sol coroutine fires an Animator trigger, finds a scene marker by name and tweens
 * the goalie toward an x offset from it, keeping the tween in gkJumpTween1. OnAnimatorIK pushes
 * the hand targets that Update moves toward ballPredictObj during the jump and toward the idle
 * targets otherwise. resetGk returns everything to the idle state between rounds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using System;

/// <summary>
/// Dive selection relies on StartCoroutine with a string, so the coroutine method names below are
/// part of the contract with p.currentPoint and must match its values exactly.
/// </summary>
public class HGoalie : MonoBehaviour {

	/// <summary>
	/// Receives the dive triggers, readyToJump, the IDLE replay on reset and the hand IK goals set
	/// in OnAnimatorIK.
	/// </summary>
	public Animator gkAnimator;

	public GameObject gkShadow;
	/// <summary>
	/// During a jump both hand targets lerp toward this object's x and y, so it sets where the
	/// hands reach.
	/// </summary>
	public GameObject ballPredictObj;

	/// <summary>
	/// Its currentPoint string picks the dive coroutine by name; resetGk empties it and nulls
	/// currentObj.
	/// </summary>
	public predictBall_ p;
	/// <summary>
	/// One-shot latch. Update clears it the first frame the ball passes jumpDistance, and only
	/// resetGk sets it back, so at most one dive is chosen per round.
	/// </summary>
	public bool jumpOneTime = true;

	/// <summary>
	/// Its z is compared with jumpDistance to start the dive and with 1 to fade the hand IK.
	/// </summary>
	public GameObject ball;
	/// <summary>
	/// Supplies the ballTekRenkmi table that resetGk indexes to choose which sneaky ball the goalie
	/// faces.
	/// </summary>
	public GameplayManager gp;
	/// <summary>
	/// resetGk turns the goalie to face sneakyBall1 or sneakyBall2, depending on the ballTekRenkmi
	/// entry.
	/// </summary>
	public GameObject sneakyBall1;
	public GameObject sneakyBall2;
	/// <summary>
	/// Its resetRound is called from the keypad plus key and at the end of animationFinishEvent.
	/// </summary>
	public GoalDetermine goaldetermine;
	/// <summary>
	/// Chooses which target Update lerps the hands toward: the predicted ball while true, the idle
	/// targets while false.
	/// </summary>
	public  bool jumpStarted;

	/// <summary>
	/// The Range attribute only limits the inspector. Update gives jumpDistance a value only for
	/// levels 1 to 8.
	/// </summary>
	[Range(1,8)]
	public int gkLevel;

	/// <summary>
	/// For any gkLevel from 1 to 8, Update overwrites this every frame, so an inspector value
	/// survives only when gkLevel is outside that range.
	/// </summary>
	[Range(-15,15)]
	public float jumpDistance;
	/// <summary>
	/// World z used as the target z of every DOJump dive, so the goalie keeps this depth while
	/// moving sideways.
	/// </summary>
	public float gkJumpZDirection = -0.54f;


	/// <summary>
	/// The left and right targets are what the hands reach for; the _Idle transforms are where the
	/// targets drift when no jump is running.
	/// </summary>
	public Transform leftIKTarget;
	public Transform rightIKTarget;
	public Transform leftIKTarget_Idle;
	public Transform rightIKTarget_Idle;
	/// <summary>
	/// Used as the DOJump duration in seconds; Start sets it to 0.6, which overrides any inspector
	/// value.
	/// </summary>
	public float jumpSpeed;
	public float jumpPower;




	/// <summary>
	/// IK blend weights from 0 to 1, applied to both position and rotation. DOTween animates them:
	/// 0.36 when ready, 0.4 or 0 when diving, 0 on fade or reset.
	/// </summary>
	public float ikWeightLeft = 1f;
	public float ikWeightRight = 1f;

	/// <summary>
	/// Guard that lets IKWeightsBack run its fade once per round; resetGk sets it back to true.
	/// </summary>
	bool IKfollowCancel = true;
	/// <summary>
	/// Stored so IKWeightsBack can kill a weight-raising tween before it fades the weights down.
	/// Otherwise both tweens would drive the same field at once.
	/// </summary>
	public Tween leftArmIKTween;
	public Tween rightArmIKTween;

	/// <summary>
	/// Unity calls this on the Animator's IK pass each frame. It sends both hand targets with the
	/// current weights, so a weight of 0 leaves the animated pose and 1 pins the hand to its
	/// target.
	/// </summary>
	void OnAnimatorIK(){

		//Left
		gkAnimator.SetIKPositionWeight(AvatarIKGoal.LeftHand, ikWeightLeft);
		gkAnimator.SetIKPosition(AvatarIKGoal.LeftHand, leftIKTarget.position);

		//Right
		gkAnimator.SetIKPositionWeight(AvatarIKGoal.RightHand, ikWeightRight);
		gkAnimator.SetIKPosition(AvatarIKGoal.RightHand, rightIKTarget.position);


		//Left
		gkAnimator.SetIKRotationWeight(AvatarIKGoal.LeftHand, ikWeightLeft);
		gkAnimator.SetIKRotation(AvatarIKGoal.LeftHand, leftIKTarget.rotation);


		//Right
		gkAnimator.SetIKRotationWeight(AvatarIKGoal.RightHand, ikWeightRight);
		gkAnimator.SetIKRotation(AvatarIKGoal.RightHand, rightIKTarget.rotation);

	}
	/// <summary>
	/// Update calls this on every frame the ball's z is past 1. The flag limits it to one run per
	/// round, which kills the stored raising tweens and fades both weights to 0 over 0.26 s.
	/// </summary>
	public void IKWeightsBack(){

		if(IKfollowCancel == true){

			leftArmIKTween.Kill ();
			rightArmIKTween.Kill ();

			DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0, 0.26f);
			DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0, 0.26f);

			IKfollowCancel = false;
		}

	}
	/// <summary>
	/// The goalie's visibility is toggled through its first two entries, so the array needs at
	/// least two elements or gkOn and gkOff throw IndexOutOfRangeException.
	/// </summary>
	public GameObject[] skinnedMeshes;
	public void gkOn(){

		skinnedMeshes [0].SetActive (true);
		skinnedMeshes [1].SetActive (true);

	}

	public void gkOff(){

		skinnedMeshes [0].SetActive (false);
		skinnedMeshes [1].SetActive (false);
	}
	/// <summary>
	/// Fixes the DOJump duration at 0.6 s for every side dive.
	/// </summary>
	void Start () {
		jumpSpeed = 0.6f;
	}

	void Update () {




		// Level-to-threshold table: a higher level gives a more negative z. For example, level 5
		// sets -10.8, so the dive fires once the ball's z exceeds -10.8, earlier in its travel
		// than level 1's -9.8.
		if (gkLevel == 1) {
			jumpDistance = -9.8f;
		}
		if (gkLevel == 2) {
			jumpDistance = -10f;
		}
		if (gkLevel == 3) {
			jumpDistance = -10.2f;
		}
		if (gkLevel == 4) {
			jumpDistance = -10.5f;
		}
		if (gkLevel == 5) {
			jumpDistance = -10.8f;
		}
		if (gkLevel == 6) {
			jumpDistance = -11.2f;
		}
		if (gkLevel == 7) {
			jumpDistance = -11.4f;
		}
		if (gkLevel == 8) {
			jumpDistance = -11.6f;
		}

		// Hands follow the predicted ball's x and y but keep their own z, moving 5 × deltaTime of
		// the remaining gap each frame, about 8% per frame at 60 fps.
		if (jumpStarted == true) {
			

			leftIKTarget.transform.position = Vector3.Lerp (leftIKTarget.transform.position, new Vector3 (ballPredictObj.transform.position.x, ballPredictObj.transform.position.y, leftIKTarget.transform.position.z), 5 * Time.deltaTime);
			rightIKTarget.transform.position = Vector3.Lerp (rightIKTarget.transform.position, new Vector3 (ballPredictObj.transform.position.x, ballPredictObj.transform.position.y, rightIKTarget.transform.position.z), 5 * Time.deltaTime);


			// Clamps the targets so the hands do not cross in world x. With the goalie at x = 2,
			// the left target stays at 2.35 or more and the right target at 1.65 or less.
			if (leftIKTarget.transform.position.x < transform.position.x + 0.35f) {
				leftIKTarget.transform.position = new Vector3 (transform.position.x + 0.35f, leftIKTarget.transform.position.y, leftIKTarget.transform.position.z);
			}

			if (rightIKTarget.transform.position.x > transform.position.x - 0.35f) {
				rightIKTarget.transform.position = new Vector3 (transform.position.x - 0.35f, rightIKTarget.transform.position.y, rightIKTarget.transform.position.z);
			}



		} else if (jumpStarted == false) {
			
			// With no jump running, the targets return to the idle pose at twice the follow rate,
			// about 17% of the gap per frame at 60 fps.
			leftIKTarget.transform.position = Vector3.Lerp (leftIKTarget.transform.position, leftIKTarget_Idle.transform.position, 10 * Time.deltaTime);
			rightIKTarget.transform.position = Vector3.Lerp (rightIKTarget.transform.position, rightIKTarget_Idle.transform.position, 10 * Time.deltaTime);


		}

		// Once the ball's z passes 1, the hand IK fades out. IKfollowCancel keeps that to a single
		// fade even though this check repeats every frame.
		if (ball.transform.position.z > 1f) {
			IKWeightsBack ();
		
		}

		// Runs at most once per round. Only names in the lists below start a dive, and the latch
		// is spent at the end of this block even when no name matched, including when resetGk has
		// left currentPoint empty.
		if (jumpOneTime == true) {
			if (ball.transform.position.z > jumpDistance) {
				// Side branches raise the left weight to 0.4 over 0.5 s, which is stored so
				// IKWeightsBack can kill it, and drop the right weight to 0 over 0.2 s as a tween
				// that is not stored.
				if (p.currentPoint == "sagAlt_1_1" ||p.currentPoint == "sagAlt_1_2" ||p.currentPoint == "sagAlt_1_3" ||p.currentPoint == "sagAlt_1_4" ||p.currentPoint == "sagAlt_1_5" ||p.currentPoint == "sagAlt_1_6" ||p.currentPoint == "sagAlt_1_7") {
					// StartCoroutine with a string looks up the IEnumerator method of that name on
					// this component. That lookup is also why StopAllCoroutines in resetGk can
					// stop it.
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				if (p.currentPoint == "sagOrta_2_1" ||p.currentPoint == "sagOrta_2_2" ||p.currentPoint == "sagOrta_2_3" ||p.currentPoint == "sagOrta_2_4" ||p.currentPoint == "sagOrta_2_5" ||p.currentPoint == "sagOrta_2_6" ||p.currentPoint == "sagOrta_2_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				if (p.currentPoint == "sagUst_3_1" ||p.currentPoint == "sagUst_3_2" ||p.currentPoint == "sagUst_3_3" ||p.currentPoint == "sagUst_3_4" ||p.currentPoint == "sagUst_3_5" ||p.currentPoint == "sagUst_3_6" ||p.currentPoint == "sagUst_3_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				if (p.currentPoint == "sagUst_4_1" ||p.currentPoint == "sagUst_4_2" ||p.currentPoint == "sagUst_4_3" ||p.currentPoint == "sagUst_4_4" ||p.currentPoint == "sagUst_4_5" ||p.currentPoint == "sagUst_4_6" ||p.currentPoint == "sagUst_4_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				// Centre dives raise both weights to 0.4 over 0.5 s and keep both tweens, so
				// IKWeightsBack can kill either one.
				if (p.currentPoint == "ortaUpper1_1" ||p.currentPoint == "ortaCenter1_1" ||p.currentPoint == "ortaDown1_1") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					rightArmIKTween = DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0.4f, 0.5f);
				}
				if (p.currentPoint == "solAlt_1_1" ||p.currentPoint == "solAlt_1_2" ||p.currentPoint == "solAlt_1_3" ||p.currentPoint == "solAlt_1_4" ||p.currentPoint == "solAlt_1_5" ||p.currentPoint == "solAlt_1_6" ||p.currentPoint == "solAlt_1_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				if (p.currentPoint == "solOrta_2_1" ||p.currentPoint == "solOrta_2_2" ||p.currentPoint == "solOrta_2_3" ||p.currentPoint == "solOrta_2_4" ||p.currentPoint == "solOrta_2_5" ||p.currentPoint == "solOrta_2_6" ||p.currentPoint == "solOrta_2_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				if (p.currentPoint == "solUst_3_1" ||p.currentPoint == "solUst_3_2" ||p.currentPoint == "solUst_3_3" ||p.currentPoint == "solUst_3_4" ||p.currentPoint == "solUst_3_5" ||p.currentPoint == "solUst_3_6" ||p.currentPoint == "solUst_3_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}
				if (p.currentPoint == "solUst_4_1" ||p.currentPoint == "solUst_4_2" ||p.currentPoint == "solUst_4_3" ||p.currentPoint == "solUst_4_4" ||p.currentPoint == "solUst_4_5" ||p.currentPoint == "solUst_4_6" ||p.currentPoint == "solUst_4_7") {
					StartCoroutine (p.currentPoint);
					leftArmIKTween = DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x, 0.4f, 0.5f);
					DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0f, 0.2f);
				}

				// jumpStarted switches Update's hand targets to the ball prediction from the next
				// frame on.
				jumpStarted = true;
				jumpOneTime = false;
			}
		}

		// Keypad plus resets the round and minus plays the ready pose. Keys 1 to 7 run the ready
		// pose and then start sagUst_4_1 to sagUst_4_7 directly, without the jumpOneTime latch and
		// without the dive weight tweens.
		if (Input.GetKeyDown (KeyCode.KeypadPlus)) {
			goaldetermine.resetRound ();
		}

		if (Input.GetKeyDown (KeyCode.KeypadMinus)) {
			beReadyForJump ();
		}

		if (Input.GetKeyDown (KeyCode.Keypad1)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_1");
		}

		if (Input.GetKeyDown (KeyCode.Keypad2)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_2");
		}
		if (Input.GetKeyDown (KeyCode.Keypad3)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_3");
		}
		if (Input.GetKeyDown (KeyCode.Keypad4)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_4");
		}
		if (Input.GetKeyDown (KeyCode.Keypad5)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_5");
		}
		if (Input.GetKeyDown (KeyCode.Keypad6)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_6");
		}
		if (Input.GetKeyDown (KeyCode.Keypad7)) {
			beReadyForJump ();
			StartCoroutine ("sagUst_4_7");
		}

	}


	/// <summary>
	/// Fires the readyToJump trigger and raises both hand weights to 0.36 over 0.26 s. These tweens
	/// are not stored, so IKWeightsBack cannot kill them.
	/// </summary>
	public void beReadyForJump(){
		gkAnimator.SetTrigger ("readyToJump");
		DOTween.To (()=>ikWeightLeft, x=> ikWeightLeft=x,  0.36f, 0.26f);
		DOTween.To (()=>ikWeightRight, x=> ikWeightRight=x, 0.36f, 0.26f);

	}

	/// <summary>
	/// Only acts when the GameObject is named exactly "HGoalie"; on any other object this does
	/// nothing.
	/// </summary>
	public void resetGk(){
		
		if(gameObject.name == "HGoalie"){
			// Stops any running dive coroutine first. Otherwise an upper-dive coroutine still
			// inside its 0.5 s wait would start a DOMoveX after the reset.
			StopAllCoroutines ();
			gkAnimator.Play ("IDLE");
			jumpOneTime = true;
			// An empty currentPoint matches no branch in Update, so no dive starts until the
			// predictor writes a new point name.
			p.currentPoint = string.Empty;
			p.currentObj = null;

			// Weights are set straight to 0 rather than tweened, and IKfollowCancel is re-armed so
			// the next round can fade again.
			ikWeightLeft = 0;
			ikWeightRight = 0;
			IKfollowCancel = true;
			jumpStarted = false;

			// Stops the stored dive movement so it cannot keep moving the transform after the
			// position is restored below.
			gkJumpTween1.Kill ();
			gkJumpTween2.Kill ();


			// Local rest position; its z of -0.54 equals the default of gkJumpZDirection.
			transform.localPosition = new Vector3 (0, -0.008f, -0.54f);
			// The int under the PlayerPrefs key "Toplar" indexes ballTekRenkmi. A missing key
			// reads as 0, and the value must be a valid index into the array.
			if(gp.ballTekRenkmi[PlayerPrefs.GetInt("Toplar")] == true){
				transform.LookAt (sneakyBall1.transform.position);
			}else{
				transform.LookAt (sneakyBall2.transform.position);
			}
		}
	}
	/// <summary>
	/// Turns the goalie to world y = 180 over 0.16 s. The upper dives call this first so the facing
	/// is set before they move.
	/// </summary>
	public void animationStart(){
		
		transform.DORotate (new Vector3 (0, 180, 0), 0.16f);
	}

	/// <summary>
	/// Waits 0.25 s less than the given time and then resets the round. For example, time = 1.5
	/// resets after 1.25 s.
	/// </summary>
	public IEnumerator animationFinishEvent(float time){
		yield return new WaitForSeconds(time-0.25f);
		goaldetermine.resetRound();
	}

	/// <summary>
	/// Holds the latest dive movement tween so resetGk can kill it; each sag and sol coroutine
	/// overwrites it.
	/// </summary>
	Tween gkJumpTween1;
	Tween gkJumpTween2;



	/// <summary>
	/// DOJump with power 0 and one jump moves the goalie along a flat path to the target over
	/// jumpSpeed seconds. Here the target is the sagAlt_1_1 marker's x minus 0.1, for example
	/// marker x 1.5 → 1.4, with y 0 and z gkJumpZDirection.
	/// </summary>
	IEnumerator sagAlt_1_1() {
		gkAnimator.SetTrigger ("sagAltClose");
		// GameObject.Find returns null when no active object has this name, so the next line would
		// throw if the marker is missing or inactive.
		GameObject point = GameObject.Find("sagAlt_1_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.1f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagAlt_1_2() {
		gkAnimator.SetTrigger ("sagAltClose");
		GameObject point = GameObject.Find("sagAlt_1_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.1f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	/// <summary>
	/// Points 3 and 4 share the sagAlt_1_2 marker and differ only in offset, −0.35 versus +0.05.
	/// </summary>
	IEnumerator sagAlt_1_3() {
		gkAnimator.SetTrigger ("sagAltClose");
		GameObject point = GameObject.Find("sagAlt_1_2");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.35f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagAlt_1_4() {
		gkAnimator.SetTrigger ("sagAltClose");
		GameObject point = GameObject.Find("sagAlt_1_2");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.05f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	/// <summary>
	/// Points 5 to 7 switch to the sagAltLong trigger and offset from the sagAlt_1_5 marker by
	/// −0.65, +0.35 and +0.92.
	/// </summary>
	IEnumerator sagAlt_1_5() {
		gkAnimator.SetTrigger ("sagAltLong");
		GameObject point = GameObject.Find("sagAlt_1_5");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.65f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagAlt_1_6() {
		gkAnimator.SetTrigger ("sagAltLong");
		GameObject point = GameObject.Find("sagAlt_1_5");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.35f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagAlt_1_7() {
		gkAnimator.SetTrigger ("sagAltLong");
		GameObject point = GameObject.Find("sagAlt_1_5");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.92f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	//Sağ Alt

	public Vector3 sagOrtaRotationCorrection = new Vector3(0,140,0);
	/// <summary>
	/// Passed as the DOJump power. A negative value bends the path downward by 0.06 instead of
	/// arcing up.
	/// </summary>
	float sagOrtaHeight = -0.06f;
	/// <summary>
	/// Starts a 0.2 s rotation to sagOrtaRotationCorrection, then waits 0.12 s before finding the
	/// marker. The slide therefore starts while the turn is still running.
	/// </summary>
	IEnumerator sagOrta_2_1() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		yield return new WaitForSeconds (0.120f);
		GameObject point = GameObject.Find("sagOrta_2_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.1f, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	/// <summary>
	/// Unlike point 1, this jumps in the same frame as the rotation and trigger, with no delay.
	/// </summary>
	IEnumerator sagOrta_2_2() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		GameObject point = GameObject.Find("sagOrta_2_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.1f, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagOrta_2_3() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		GameObject point = GameObject.Find("sagOrta_2_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.1f, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	/// <summary>
	/// Points 4 to 6 offset from the sagOrta_2_3 marker (−0.4, 0 and +0.36); point 7 uses
	/// sagOrta_2_4 with +0.96.
	/// </summary>
	IEnumerator sagOrta_2_4() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		GameObject point = GameObject.Find("sagOrta_2_3");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.4f, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagOrta_2_5() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		GameObject point = GameObject.Find("sagOrta_2_3");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagOrta_2_6() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		GameObject point = GameObject.Find("sagOrta_2_3");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.36f, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator sagOrta_2_7() {
		transform.DORotate (sagOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("sagOrtaClose");
		GameObject point = GameObject.Find("sagOrta_2_4");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.96f, 0, gkJumpZDirection), sagOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	//Sağ Orta

	IEnumerator sagUst_3_1() {
		// Two stages. First, an arcing jump toward the sagUst_3_1 marker's x plus an offset,
		// killed after 0.5 s while the 0.6 s jump is still running. Then a linear 1.1 slide along
		// +x over 0.6 s from wherever the goalie stopped; for example, x 0.8 at the kill → 1.9.
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		// p1 stays local and only the later DOMoveX goes into gkJumpTween1, so resetGk kills only
		// the second stage.
		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.22f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();


		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_3_2() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.36f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_3_3() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.06f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_3_4() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.6f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_3_5() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		// Points 5 to 7 raise the arc to 0.12 for the larger offsets of +1.16, +1.62 and +2.16.
		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 1.16f, 0, gkJumpZDirection), 0.12f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_3_6() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 1.62f, 0, gkJumpZDirection), 0.12f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_3_7() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 2.16f, 0, gkJumpZDirection), 0.12f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}

	/// <summary>
	/// Same marker, offsets and timing as the matching sagUst_3 coroutine, but with jump power
	/// 0.02, so the first stage is nearly flat.
	/// </summary>
	IEnumerator sagUst_4_1() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.22f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_4_2() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.36f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_4_3() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.06f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_4_4() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.6f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_4_5() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 1.16f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_4_6() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 1.62f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator sagUst_4_7() {
		animationStart ();
		gkAnimator.SetTrigger ("sagUstLong");
		GameObject point = GameObject.Find("sagUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 2.16f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x + 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	//Sağ Üst


	IEnumerator ortaUpper1_1() {
		// Centre dives only fire an animation trigger and wait. No transform tween is created, so
		// the goalie stays where it is and gkJumpTween1 keeps its earlier value.
		gkAnimator.SetTrigger ("ortaUpper");
		GameObject point = GameObject.Find("ortaUpper1_1");
		yield return new WaitForSeconds (0.5f);
		yield return null;
	}
	IEnumerator ortaCenter1_1() {
		// Like the other centre dives, this moves nothing and leaves the motion to the Animator
		// state behind the trigger.
		gkAnimator.SetTrigger ("ortaCenter");
		GameObject point = GameObject.Find("sagUst_3_1");
		yield return new WaitForSeconds (0.5f);
		yield return null;
	}
	IEnumerator ortaDown1_1() {
		// Fires ortaDown and then ends after the wait; only the animation state changes.
		gkAnimator.SetTrigger ("ortaDown");
		GameObject point = GameObject.Find("ortaDown1_1");
		yield return new WaitForSeconds (0.5f);
		yield return null;
	}
	//Orta


	IEnumerator solAlt_1_1() {
		// Mirrors sagAlt_1_1 with the offset sign flipped, +0.1 instead of −0.1. The solAlt points
		// follow the same marker pattern as the sagAlt points.
		gkAnimator.SetTrigger ("solAltClose");
		GameObject point = GameObject.Find("solAlt_1_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.1f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solAlt_1_2() {
		gkAnimator.SetTrigger ("solAltClose");
		GameObject point = GameObject.Find("solAlt_1_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.1f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solAlt_1_3() {
		gkAnimator.SetTrigger ("solAltClose");
		GameObject point = GameObject.Find("solAlt_1_2");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.35f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solAlt_1_4() {
		gkAnimator.SetTrigger ("solAltClose");
		GameObject point = GameObject.Find("solAlt_1_2");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.05f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solAlt_1_5() {
		gkAnimator.SetTrigger ("solAltLong");
		GameObject point = GameObject.Find("solAlt_1_5");
		// Long variant: +0.65 from the solAlt_1_5 marker, the mirror of sagAlt_1_5's −0.65.
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.65f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solAlt_1_6() {
		gkAnimator.SetTrigger ("solAltLong");
		GameObject point = GameObject.Find("solAlt_1_5");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.35f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solAlt_1_7() {
		gkAnimator.SetTrigger ("solAltLong");
		GameObject point = GameObject.Find("solAlt_1_5");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.92f, 0, gkJumpZDirection), 0, 1, jumpSpeed);
		yield return null;
	}
	//Sol Alt

	public Vector3 solOrtaRotationCorrection = new Vector3(0,215,10);
	float solOrtaHeight = -0.06f;
	/// <summary>
	/// As in sagOrta_2_1, the 0.12 s wait starts the slide partway through the 0.2 s rotation; the
	/// other solOrta points jump at once.
	/// </summary>
	IEnumerator solOrta_2_1() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		yield return new WaitForSeconds (0.120f);
		GameObject point = GameObject.Find("solOrta_2_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.1f, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solOrta_2_2() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		GameObject point = GameObject.Find("solOrta_2_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.1f, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solOrta_2_3() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		GameObject point = GameObject.Find("solOrta_2_1");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.1f, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	/// <summary>
	/// Points 4 to 6 offset from the solOrta_2_3 marker (+0.4, 0 and −0.36); point 7 uses
	/// solOrta_2_4 with −0.96.
	/// </summary>
	IEnumerator solOrta_2_4() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		GameObject point = GameObject.Find("solOrta_2_3");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x + 0.4f, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solOrta_2_5() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		GameObject point = GameObject.Find("solOrta_2_3");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solOrta_2_6() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		GameObject point = GameObject.Find("solOrta_2_3");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.36f, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	IEnumerator solOrta_2_7() {
		transform.DORotate (solOrtaRotationCorrection, 0.2f);
		gkAnimator.SetTrigger ("solOrtaClose");
		GameObject point = GameObject.Find("solOrta_2_4");
		gkJumpTween1 = transform.DOJump(new Vector3(point.transform.position.x - 0.96f, 0, gkJumpZDirection), solOrtaHeight, 1, jumpSpeed);
		yield return null;
	}
	//Sol Orta

	IEnumerator solUst_3_1() {
		// Mirror of sagUst_3_1: jump toward the solUst_3_1 marker's x minus 0.22, kill after 0.5
		// s, then slide 1.1 toward −x over 0.6 s. For example, x −0.8 at the kill → −1.9.
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");


		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.22f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_3_2() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.36f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_3_3() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.06f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_3_4() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.6f, 0, gkJumpZDirection), 0.1f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_3_5() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		// Points 5 to 7 use the higher 0.12 arc for the larger offsets of −1.16, −1.62 and −2.16.
		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 1.16f, 0, gkJumpZDirection), 0.12f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_3_6() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 1.62f, 0, gkJumpZDirection), 0.12f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_3_7() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 2.16f, 0, gkJumpZDirection), 0.12f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	//Sol Üst 1

	IEnumerator solUst_4_1() {
		// Same as the matching solUst_3 coroutine except for the flatter 0.02 jump power in the
		// first stage.
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.22f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_4_2() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x + 0.36f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_4_3() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.06f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_4_4() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 0.6f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_4_5() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 1.16f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_4_6() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 1.62f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	IEnumerator solUst_4_7() {
		animationStart ();
		gkAnimator.SetTrigger ("solUstLong");
		GameObject point = GameObject.Find("solUst_3_1");

		// The largest solUst offset, −2.16. As in every upper dive, only the follow-up DOMoveX is
		// kept in gkJumpTween1 for resetGk to kill.
		var p1 = transform.DOJump (new Vector3 (point.transform.position.x - 2.16f, 0, gkJumpZDirection), 0.02f, 1, jumpSpeed);
		yield return new WaitForSeconds (0.5f);
		p1.Kill();
		gkJumpTween1 = transform.DOMoveX(transform.position.x - 1.1f, 0.6f).SetEase(Ease.Linear);
		yield return null;
	}
	//Sol Üst 2



}
