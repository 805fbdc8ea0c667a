/*
 * Drives a goalkeeper. Once per shot, Update reads the point name held by predictBall and starts
 * the coroutine of that name. That coroutine raises Animator bools and, for dives, moves the
 * parent transform with a DOTween DOJump to the same-named scene object, shifted by a fixed x
 * offset. Update also runs a level-1 catch check: it rolls a timer per shot and, when sagElCarpti
 * or solElCarpti is set and the timer is under 0.05, pins the ball between the hands. jumpOneTime,
 * topYakalamaFlag, yakalamaFlag and yakaladim carry the per-shot state, and idleStart resets the
 * pose and, through resetAllAnims, re-arms the next shot.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using DG.Tweening;

public class GoalKeeper_ : MonoBehaviour
{
	/// <summary>
	/// Replaced in Start by the Animator on this object. Every dive coroutine and resetAllAnims set
	/// bools on it by parameter name, so those strings must match the Animator's parameters.
	/// </summary>
	public Animator gkAnimator;

	public GameObject gkShadow;
	public GameObject ballPredictPoint;
	/// <summary>
	/// Update reads its z position to time the dive. On a catch, Update also uses its Rigidbody and
	/// sets its position.
	/// </summary>
	public GameObject ball;
	public GameObject gkShad;
	/// <summary>
	/// Together with leftHand, its position gives the midpoint where a caught ball is held.
	/// </summary>
	public GameObject rightHand;
	public GameObject leftHand;
	public GameObject gkParent;

	public AudioSource s;
	public AudioClip levelUpSound;

	private Tween t1;

	public AnimationCurve sagUcusEase;

	/// <summary>
	/// Set true by jumpTakip after takipBekleme seconds, and cleared by idleStart.
	/// </summary>
	public bool takibeBasla;
	public bool followBall;
	public bool afterfollowBall;
	public bool isJumped;
	public bool sagElCarpti;
	public bool solElCarpti;
	/// <summary>
	/// Raised when the dive dispatch fires, and the catch check runs only while it is true. Cleared
	/// by idleStart at once and again by resetAllAnims after two frame ends.
	/// </summary>
	public bool topYakalamaFlag;
	/// <summary>
	/// Rolled to 0.04 or 0.08 once per shot at level 1. Only values strictly between 0 and 0.05
	/// allow a catch.
	/// </summary>
	public float topYakalamaTimer;
	public float solElCarpmaTime;
	public float sagElCarpmaTime;

	/// <summary>
	/// Per-shot gate for the dive dispatch in Update: true means no dive coroutine has been chosen
	/// for the current shot yet.
	/// </summary>
	private bool jumpOneTime = true;

	public AnimationClip[] idleAnims;

	public GameObject Controller;

	public GamePlay_ gp;

	public Vector3 ballTransform;

	/// <summary>
	/// True once a catch is granted. While it, topYakalamaFlag and a hand flag stay true, Update
	/// pins the ball between the hands every frame.
	/// </summary>
	public bool yakaladim;

	public string ucusNoktasi = string.Empty;

	public string netucusNoktasi = string.Empty;

	public GameObject ballPredictPointObj;

	/// <summary>
	/// Its currentPoint string selects the dive in Update, and resetAllAnims clears it for the next
	/// shot.
	/// </summary>
	public predictBall_ predictBall;

	private float lastPredictX;

	/// <summary>
	/// The catch logic in Update runs only when this is 1.
	/// </summary>
	public int gklevel = 1;

	/// <summary>
	/// Range limits only the Inspector slider. Code can move the value outside 0 to 15, as
	/// KaleciRefleksArttir does.
	/// </summary>
	[Range(0f, 15f)]
	public float kaleci_gucX;

	[Range(0f, 15f)]
	public float kaleci_gucPosY;

	[Range(0f, 15f)]
	public float kaleci_gucNegY;

	[Range(0f, 1.5f)]
	public float jumpHazirlikBekleme;

	[Range(0f, 1.5f)]
	public float takipBekleme;

	[Range(0f, 1.5f)]
	public float jumpBekleme;

	private bool jumpTriggerFlag;

	/// <summary>
	/// Duration in seconds of every DOJump started by the dive coroutines.
	/// </summary>
	[Range(0f, 6.5f)]
	public float jumpSpeed_;

	/// <summary>
	/// Seconds spent on the preparation bool before the dive bool. It applies only when
	/// defaultIdlesOpen is true and only in the sagust, solust, ortasag and ortasol coroutines.
	/// </summary>
	[Range(0f, 6.5f)]
	public float waitForReadyTime_;

	/// <summary>
	/// Seconds between raising the dive bool and starting the jump in the sagust, solust, ortasag
	/// and ortasol coroutines. The sagorta, sagalt and solalt coroutines use fixed delays instead.
	/// </summary>
	[Range(0f, 6.5f)]
	public float waitForJumpTime_;

	/// <summary>
	/// When true, the sagust, solust and orta dives raise a preparation bool and wait
	/// waitForReadyTime_ before the dive bool. The sagalt and solalt dives raise it and wait only
	/// one frame end.
	/// </summary>
	public bool defaultIdlesOpen = false;

	/// <summary>
	/// True asks the next level-1 Update to roll topYakalamaTimer. The roll clears it so it happens
	/// once per shot, and idleStart sets it again.
	/// </summary>
	public bool yakalamaFlag = true;

	/// <summary>
	/// Caches components and resets two PlayerPrefs keys to 0 at scene start. The object must have
	/// a parent, because gkParent and every dive move transform.parent. ballPredictPointObj must
	/// carry a predictBall_ component, or Update throws when it reads currentPoint.
	/// </summary>
	private void Start()
	{
		gkParent = this.gameObject.transform.parent.gameObject;
		s = this.gameObject.GetComponent<AudioSource> ();
		predictBall = ballPredictPointObj.GetComponent<predictBall_>();
		// PlayerPrefs persists between runs, so writing 0 here stops a value stored in an earlier
		// session from carrying into this one. idleStart resets kaleciSesFlag the same way.
		PlayerPrefs.SetInt("gkTranslateAfterGoal", 0);
		PlayerPrefs.SetInt("kaleciSesFlag", 0);

		ucusNoktasi = string.Empty;
		netucusNoktasi = string.Empty;

		// Overwrites any Animator assigned in the Inspector with the one on this object.
		gkAnimator = GetComponent<Animator>();
		 
	}

	/// <summary>
	/// Rotation applied by idleStart when the keeper returns to rest: 180 degrees about y, with x
	/// at 348.
	/// </summary>
	private Quaternion fakeIdile = Quaternion.Euler (348f, 180f, 0f);

	private Quaternion jumpIdile = Quaternion.Euler (0f, 180f, 0f);

	/// <summary>
	/// Raises kaleci_gucX by 0.5 per call with no upper check. From 14, two calls give 15 and a
	/// third gives 15.5, past the Inspector range.
	/// </summary>
	public void KaleciRefleksArttir()
	{
		kaleci_gucX += 0.5f;
	}

	private IEnumerator readyDoJump(float hazirlikBeklemetime)
	{
		yield return new WaitForSeconds(hazirlikBeklemetime);
	}
	private IEnumerator doJump(float jumpTime)
	{
		yield return new WaitForSeconds(jumpTime);
	}

	private IEnumerator doJump2()
	{
		yield return new WaitForSeconds(0.055f);
	}

	/// <summary>
	/// Sets takibeBasla only after the given delay. takipHareket starts it with takipBekleme, and
	/// idleStart clears the flag again.
	/// </summary>
	private IEnumerator jumpTakip(float takipTime)
	{
		yield return new WaitForSeconds(takipTime);	
		takibeBasla = true;
	}

	private bool jumpTriggerFlag2 = true;

	public void jumpHazirlik()
	{
		StartCoroutine (readyDoJump(jumpHazirlikBekleme));
	}

	public void jumpTrigger()
	{
		StartCoroutine (doJump(jumpBekleme));
	}

	public void takipHareket()
	{
		StartCoroutine (jumpTakip(takipBekleme));
	}

	/// <summary>
	/// The sagorta coroutines have no defaultIdlesOpen step. Each sets one Animator bool (midRight1
	/// for the 1_x points, midRightLow1 for 2_x), waits a fixed 0.46 s and then jumps the parent
	/// toward the named object. Only their x offsets differ, apart from the longer wait in
	/// sagorta2_4.
	/// </summary>
	IEnumerator sagorta1_5()
	{	
		gkAnimator.SetBool ("midRight1", true);
		yield return new WaitForSeconds(0.46f);
		// DOJump takes the end point, a jump height of 0.25, one jump, and jumpSpeed_ as the
		// duration. GameObject.Find returns null when no active object has the name, and the
		// .transform access then throws. Example: a target at x -2 lands the parent at x -2.1.
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta1_5").transform.position.x - 0.1f, 1.106f, GameObject.Find("sagorta1_5").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta1_4() 
	{
		gkAnimator.SetBool ("midRight1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta1_4").transform.position.x + 0.075f, 1.106f, GameObject.Find("sagorta1_4").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta1_3() 
	{
		gkAnimator.SetBool ("midRight1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta1_3").transform.position.x - 0.3f, 1.106f, GameObject.Find("sagorta1_3").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta1_2() 
	{
		gkAnimator.SetBool ("midRight1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta1_2").transform.position.x + 0.2f, 1.106f, GameObject.Find("sagorta1_2").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta1_1() 
	{
		gkAnimator.SetBool ("midRight1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta1_1").transform.position.x - 0.5f, 1.106f, GameObject.Find("sagorta1_1").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta2_5() 
	{
		gkAnimator.SetBool ("midRightLow1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta2_5").transform.position.x - 0.4f, 1.106f, GameObject.Find("sagorta2_5").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	/// <summary>
	/// Waits 0.56 s instead of the 0.46 s used by the other sagorta coroutines, so this jump starts
	/// 0.1 s later after its Animator bool.
	/// </summary>
	IEnumerator sagorta2_4() 
	{	
		gkAnimator.SetBool ("midRightLow1", true);
		yield return new WaitForSeconds(0.56f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta2_4").transform.position.x - 0.4f, 1.106f, GameObject.Find("sagorta2_4").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta2_3()
	{	
		gkAnimator.SetBool ("midRightLow1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta2_3").transform.position.x - 0.5f, 1.106f, GameObject.Find("sagorta2_3").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta2_2() 
	{
		gkAnimator.SetBool ("midRightLow1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta2_2").transform.position.x - 0.7f, 1.106f, GameObject.Find("sagorta2_2").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagorta2_1() 
	{
		gkAnimator.SetBool ("midRightLow1", true);
		yield return new WaitForSeconds(0.46f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagorta2_1").transform.position.x - 0.5f, 1.106f, GameObject.Find("sagorta2_1").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	/// <summary>
	/// The sagust and solust coroutines share one timeline. With defaultIdlesOpen set, a
	/// preparation bool is raised and waitForReadyTime_ passes; then the dive bool is raised,
	/// waitForJumpTime_ passes and the DOJump starts. Example: ready 0.3, jump wait 0.2 and
	/// jumpSpeed_ 0.5 put the parent on target 1.0 s after start, or 0.7 s with defaultIdlesOpen
	/// false.
	/// </summary>
	IEnumerator sagust1_6() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		// The x offset grows with the point index, from +0.1 for 1_1 to +1 for 1_6. A target at x
		// 2 puts the parent at x 3, and y lands at the 1.106 rest height.
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust1_6").transform.position.x + 1f, 1.106f, GameObject.Find("sagust1_6").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust1_5() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust1_5").transform.position.x + 0.7f, 1.106f, GameObject.Find("sagust1_5").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust1_4() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust1_4").transform.position.x + 0.5f, 1.106f, GameObject.Find("sagust1_4").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust1_3() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust1_3").transform.position.x + 0.3f, 1.106f, GameObject.Find("sagust1_3").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust1_2() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust1_2").transform.position.x + 0.2f, 1.106f, GameObject.Find("sagust1_2").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust1_1() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust1_1").transform.position.x + 0.1f, 1.106f, GameObject.Find("sagust1_1").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust2_6() 
	{
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		// Jump height here is 0.28, while the other sagust points use 0.25.
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust2_6").transform.position.x + 1f, 1.106f, GameObject.Find("sagust2_6").transform.position.z), 0.28f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust2_5() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust2_5").transform.position.x + 0.7f, 1.106f, GameObject.Find("sagust2_5").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust2_4() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust2_4").transform.position.x + 0.5f, 1.106f, GameObject.Find("sagust2_4").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust2_3() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust2_3").transform.position.x + 0.3f, 1.106f, GameObject.Find("sagust2_3").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust2_2() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust2_2").transform.position.x + 0.2f, 1.106f, GameObject.Find("sagust2_2").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator sagust2_1() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperRight1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagust2_1").transform.position.x + 0.1f, 1.106f, GameObject.Find("sagust2_1").transform.position.z), 0.25f, 1, jumpSpeed_, false);  
	}

	/// <summary>
	/// Mirror of the sagust group with the same timeline. It uses solhazirlikAnim and upperLeft1 as
	/// the bools and subtracts the x offsets, from -0.1 for 1_1 to -1 for 1_6.
	/// </summary>
	IEnumerator solust1_6() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust1_6").transform.position.x - 1f, 1.106f, GameObject.Find("solust1_6").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust1_5() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust1_5").transform.position.x - 0.7f, 1.106f, GameObject.Find("solust1_5").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust1_4() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust1_4").transform.position.x - 0.5f, 1.106f, GameObject.Find("solust1_4").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust1_3() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust1_3").transform.position.x - 0.3f, 1.106f, GameObject.Find("solust1_3").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust1_2() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust1_2").transform.position.x - 0.2f, 1.106f, GameObject.Find("solust1_2").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust1_1() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust1_1").transform.position.x - 0.1f, 1.106f, GameObject.Find("solust1_1").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust2_6()
	{
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true);
		yield return new WaitForSeconds(waitForJumpTime_);
		// Like sagust2_6, this point jumps 0.28 high, while the other solust points use 0.25.
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust2_6").transform.position.x - 1f, 1.106f, GameObject.Find("solust2_6").transform.position.z), 0.28f, 1, jumpSpeed_, false);
	}

	IEnumerator solust2_5() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust2_5").transform.position.x - 0.7f, 1.106f, GameObject.Find("solust2_5").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust2_4() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust2_4").transform.position.x - 0.5f, 1.106f, GameObject.Find("solust2_4").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust2_3() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust2_3").transform.position.x - 0.3f, 1.106f, GameObject.Find("solust2_3").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust2_2() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust2_2").transform.position.x - 0.2f, 1.106f, GameObject.Find("solust2_2").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	IEnumerator solust2_1() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("upperLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solust2_1").transform.position.x - 0.1f, 1.106f, GameObject.Find("solust2_1").transform.position.z), 0.25f, 1, jumpSpeed_, false);
	}

	/// <summary>
	/// The sagalt coroutines replace the waitForReadyTime_ wait with one end-of-frame yield and use
	/// fixed dive delays. They keep the parent's current y, so the keeper slides sideways with a
	/// very low arc instead of landing at 1.106.
	/// </summary>
	IEnumerator sagalt_1_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForEndOfFrame();

		}
		gkAnimator.SetBool ("lowerRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.5f);
		// The parent's y is read at the moment the jump starts, and a jump height of 0.01 keeps
		// the arc almost flat. The -0.5 x offset is the same for all five sagalt points.
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagalt_1_1").transform.position.x - 0.5f, transform.parent.transform.position.y, GameObject.Find("sagalt_1_1").transform.position.z), 0.01f, 1, jumpSpeed_, false);
	}

	IEnumerator sagalt_1_2() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("lowerRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.5f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagalt_1_2").transform.position.x - 0.5f, transform.parent.transform.position.y, GameObject.Find("sagalt_1_2").transform.position.z), 0.01f, 1, jumpSpeed_, false);
	}

	/// <summary>
	/// Points 1_3 to 1_5 raise longRight1 instead of lowerRight1, wait 0.74 or 0.765 s rather than
	/// 0.5, and jump 0.11 high.
	/// </summary>
	IEnumerator sagalt_1_3()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("longRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.74f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagalt_1_3").transform.position.x - 0.5f, transform.parent.transform.position.y, GameObject.Find("sagalt_1_3").transform.position.z), 0.11f, 1, jumpSpeed_, false);
	}

	IEnumerator sagalt_1_4()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("longRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.765f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagalt_1_4").transform.position.x - 0.5f, transform.parent.transform.position.y, GameObject.Find("sagalt_1_4").transform.position.z), 0.11f, 1, jumpSpeed_, false);
	}

	IEnumerator sagalt_1_5()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("longRight1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.765f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("sagalt_1_5").transform.position.x - 0.5f, transform.parent.transform.position.y, GameObject.Find("sagalt_1_5").transform.position.z), 0.11f, 1, jumpSpeed_, false);
	}

	/// <summary>
	/// Mirror of sagalt: it uses solhazirlikAnim, lowerLeft1 or longLeft1, and adds +0.5 in x
	/// instead of -0.5.
	/// </summary>
	IEnumerator solalt_1_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("lowerLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.5f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solalt_1_1").transform.position.x + 0.5f, transform.parent.transform.position.y, GameObject.Find("solalt_1_1").transform.position.z), 0.01f, 1, jumpSpeed_, false);
	}

	IEnumerator solalt_1_2() 
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("lowerLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.5f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solalt_1_2").transform.position.x + 0.5f, transform.parent.transform.position.y, GameObject.Find("solalt_1_2").transform.position.z), 0.01f, 1, jumpSpeed_, false);
	}

	IEnumerator solalt_1_3()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("longLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.74f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solalt_1_3").transform.position.x + 0.5f, transform.parent.transform.position.y, GameObject.Find("solalt_1_3").transform.position.z), 0.11f, 1, jumpSpeed_, false);
	}

	IEnumerator solalt_1_4()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("longLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.765f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("solalt_1_4").transform.position.x + 0.5f, transform.parent.transform.position.y, GameObject.Find("solalt_1_4").transform.position.z), 0.11f, 1, jumpSpeed_, false);
	}

	IEnumerator soalt_1_5()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForEndOfFrame();
		}
		gkAnimator.SetBool ("longLeft1", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(0.765f);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("soalt_1_5").transform.position.x + 0.5f, transform.parent.transform.position.y, GameObject.Find("soalt_1_5").transform.position.z), 0.11f, 1, jumpSpeed_, false);
	}

	/// <summary>
	/// Raises gkMiss and ends after one frame end without moving the keeper. resetAllAnims clears
	/// gkMiss for the next shot.
	/// </summary>
	IEnumerator ust_miss() 
	{	
		gkAnimator.SetBool ("gkMiss", true); // animator uzerindeki state ismine esit
		yield return new WaitForEndOfFrame();
	}

	/// <summary>
	/// The ortasag coroutines follow the sagust timeline but use a higher jump (0.55) and a fixed
	/// -0.65 offset, then raise fallenIdleRight.
	/// </summary>
	IEnumerator ortasag1_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpRight", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);

		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasag1_1").transform.position.x - 0.65f, 1.106f, GameObject.Find("ortasag1_1").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		// DOJump returns as soon as the tween is created, so this wait runs during the jump.
		// fallenIdleRight is raised 0.42 s after take-off, which is before landing whenever
		// jumpSpeed_ exceeds 0.42.
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleRight", true);
	}

	IEnumerator ortasag1_2()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpRight", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasag1_2").transform.position.x - 0.65f, 1.106f, GameObject.Find("ortasag1_2").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleRight", true);
	}

	IEnumerator ortasag2_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpRight", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasag2_1").transform.position.x - 0.65f, 1.106f, GameObject.Find("ortasag2_1").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleRight", true);	
	}

	IEnumerator ortasag2_2()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpRight", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasag2_2").transform.position.x - 0.65f, 1.106f, GameObject.Find("ortasag2_2").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleRight", true);	

	}

	IEnumerator ortasag3_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpRight", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasag3_1").transform.position.x - 0.65f, 1.106f, GameObject.Find("ortasag3_1").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleRight", true);	
	}

	IEnumerator ortasag3_2()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("saghazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);	
		}
		gkAnimator.SetBool ("midUpRight", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasag3_2").transform.position.x - 0.65f, 1.106f, GameObject.Find("ortasag3_2").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleRight", true);	
	}

	/// <summary>
	/// Mirror of ortasag: it uses solhazirlikAnim and midUpLeft, adds +0.65 in x, and raises
	/// fallenIdleLeft 0.42 s after the jump starts.
	/// </summary>
	IEnumerator ortasol1_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpLeft", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasol1_1").transform.position.x + 0.65f, 1.106f, GameObject.Find("ortasol1_1").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleLeft", true);
	}

	IEnumerator ortasol1_2()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpLeft", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasol1_2").transform.position.x + 0.65f, 1.106f, GameObject.Find("ortasol1_2").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleLeft", true);
	}

	IEnumerator ortasol2_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpLeft", true); // animator uzerindeki state ismine esit
		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasol2_1").transform.position.x + 0.65f, 1.106f, GameObject.Find("ortasol2_1").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleLeft", true);
	}

	IEnumerator ortasol2_2()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpLeft", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasol2_2").transform.position.x + 0.65f, 1.106f, GameObject.Find("ortasol2_2").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleLeft", true);
	}

	IEnumerator ortasol3_1()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpLeft", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasol3_1").transform.position.x + 0.65f, 1.106f, GameObject.Find("ortasol3_1").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleLeft", true);
	}

	IEnumerator ortasol3_2()
	{	
		if(defaultIdlesOpen == true)
		{
			gkAnimator.SetBool ("solhazirlikAnim", true);
			yield return new WaitForSeconds(waitForReadyTime_);
		}
		gkAnimator.SetBool ("midUpLeft", true); // animator uzerindeki state ismine esit

		yield return new WaitForSeconds(waitForJumpTime_);
		transform.parent.transform.DOJump(new Vector3(GameObject.Find("ortasol3_2").transform.position.x + 0.65f, 1.106f, GameObject.Find("ortasol3_2").transform.position.z), 0.55f, 1, jumpSpeed_, false);
		yield return new WaitForSeconds(0.42f);
		gkAnimator.SetBool ("fallenIdleLeft", true);
	}


	/// <summary>
	/// Each frame, runs three parts in order: the once-per-shot dive dispatch, the keypad keys, and
	/// the level-1 catch check.
	/// </summary>
	private void Update()
	{   
		// Limits dispatch to one coroutine per shot. It turns false below, and only resetAllAnims
		// turns it back to true.
		if(jumpOneTime)
		{
			// The dispatch fires on the first frame the ball's z is above -17, using whatever
			// point name predictBall holds at that moment.
			if(ball.transform.position.z > -17f)
			{
				// Raised before the name match, so the catch check below is enabled for this shot
				// even if no coroutine starts.
				topYakalamaFlag = true;
				var place = predictBall.currentPoint;

				// StartCoroutine with a string looks up a coroutine method of exactly that name on
				// this component. Each compared name, its method name and the object name used
				// inside it must stay identical; renaming one breaks the chain without a compile
				// error.
				if(place == "sagust1_1")
				{
					StartCoroutine("sagust1_1");
				}  
				else if(place == "sagust1_2")
				{
					StartCoroutine("sagust1_2");
				}
				else if(place == "sagust1_3")
				{	
					StartCoroutine("sagust1_3");
				}
				else if(place == "sagust1_4")
				{	
					StartCoroutine("sagust1_4");
				}
				else if(place == "sagust1_5")
				{	
					StartCoroutine("sagust1_5");
				}

				else if(place == "sagust1_6")
				{	
					StartCoroutine("sagust1_6");	
				}

				else if(place == "sagust2_1")
				{	
					StartCoroutine("sagust2_1");
				}

				else if(place == "sagust2_2")
				{	
					StartCoroutine("sagust2_2");
				}

				else if(place == "sagust2_3")
				{	
					StartCoroutine("sagust2_3");
				}

				else if(place == "sagust2_4")
				{	
					StartCoroutine("sagust2_4");
				} 

				else if(place == "sagust2_5")
				{	
					StartCoroutine("sagust2_5");
				}

				else if(place == "sagust2_6")
				{	
					StartCoroutine("sagust2_6");
				}

				else if(place == "sagalt_1_1")
				{	
					StartCoroutine("sagalt_1_1");
				} 

				else if(place == "sagalt_1_2")
				{	
					StartCoroutine("sagalt_1_2");
				}

				else if(place == "sagalt_1_3")
				{	
					StartCoroutine("sagalt_1_3");
				} 

				else if(place == "sagalt_1_4")
				{	
					StartCoroutine("sagalt_1_4");
				}

				else if(place == "sagalt_1_5")
				{	
					StartCoroutine("sagalt_1_5"); 
				}

				else if(place == "ust_miss")
				{	
					StartCoroutine("ust_miss"); 
				}

				else if(place == "sagorta1_1")
				{	
					StartCoroutine("sagorta1_1");
				}  
				else if(place == "sagorta1_2")
				{
					StartCoroutine("sagorta1_2");
				}
				else if(place == "sagorta1_3")
				{	
					StartCoroutine("sagorta1_3");
				}
				else if(place == "sagorta1_4")
				{	
					StartCoroutine("sagorta1_4");
				}
				else if(place == "sagorta1_5")
				{	
					StartCoroutine("sagorta1_5");
				}

				else if(place == "sagorta2_1")
				{	
					StartCoroutine("sagorta2_1");
				}

				else if(place == "sagorta2_2")
				{	
					StartCoroutine("sagorta2_2");
				}

				else if(place == "sagorta2_3")
				{	
					StartCoroutine("sagorta2_3");
				}

				else if(place == "sagorta2_4")
				{	
					StartCoroutine("sagorta2_4");
				} 

				else if(place == "sagorta2_5")
				{	
					StartCoroutine("sagorta2_5");
				}

				// Cleared whether or not any name matched. An unknown point at this frame
				// therefore means no dive for the shot until resetAllAnims runs.
				jumpOneTime = false;
			}
		}

		// Each keypad key starts one fixed dive on press, without checking jumpOneTime. Releasing
		// the key reloads the scene.
		if(Input.GetKeyDown(KeyCode.Keypad1))
		{
			StartCoroutine ("sagorta2_2");
		}
		else if(Input.GetKeyUp(KeyCode.Keypad1))
		{
			// LoadLevel with loadedLevel reloads the current scene, which rebuilds this object and
			// resets every field set above.
			Application.LoadLevel(Application.loadedLevel);
		}

		if(Input.GetKeyDown(KeyCode.Keypad2))
		{
			StartCoroutine ("sagalt_1_3");
		}
		else if(Input.GetKeyUp(KeyCode.Keypad2))
		{
			Application.LoadLevel(Application.loadedLevel);
		}

		if(Input.GetKeyDown(KeyCode.Keypad3))
		{
			StartCoroutine ("sagust2_3");
		}
		else if(Input.GetKeyUp(KeyCode.Keypad3))
		{
			Application.LoadLevel(Application.loadedLevel);
		}

		if(Input.GetKeyDown(KeyCode.Keypad4))
		{
			StartCoroutine ("sagust2_4");
		}
		else if(Input.GetKeyUp(KeyCode.Keypad4))
		{
			Application.LoadLevel(Application.loadedLevel);
		}

		if(Input.GetKeyDown(KeyCode.Keypad5))
		{
			StartCoroutine ("sagust2_5");
		}
		else if(Input.GetKeyUp(KeyCode.Keypad5))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
			
		if(Input.GetKeyDown(KeyCode.Keypad6))
		{
			StartCoroutine ("sagust2_6");
		}
		else if(Input.GetKeyUp(KeyCode.Keypad6))
		{
			Application.LoadLevel(Application.loadedLevel);
		}

			
		// The catch logic runs only when gklevel is 1. At any other level this method never pins
		// the ball.
		if(gklevel == 1)
		{
			// The timer is rolled before the catch test in the same frame, so the first check of a
			// shot already sees the new value.
			if(yakalamaFlag)
			{
				var rndm = UnityEngine.Random.Range (0f,1f);
				// Example: rndm 0.63 is below 0.8, so the timer becomes 0.04, which passes the
				// later test and allows a catch. rndm 0.91 gives 0.08, which fails it. With a
				// uniform roll, about four shots in five can be caught, and the >= 0 test holds
				// for every value Range returns.
				if(rndm >= 0 && rndm < 0.8f) 
				{
					topYakalamaTimer = 0.04f;
				} 
				else 
				{
					topYakalamaTimer = 0.08f;
				}
				yakalamaFlag = false;
			}

			if(topYakalamaFlag)
			{
				// A catch also needs at least one of sagElCarpti or solElCarpti to be true. The
				// ball is held only while that stays so.
				if(sagElCarpti || solElCarpti)
				{  
					// Both bounds are strict: 0.04 sets yakaladim, while 0.08, or any value of
					// 0.05 and above, does not.
					if(topYakalamaTimer > 0 && topYakalamaTimer < 0.05f)
					{
						yakaladim = true;
					}
					if(yakaladim)
					{

						// Making the Rigidbody kinematic stops physics from moving the ball, so
						// gravity or leftover velocity cannot undo the position set next.
						ball.GetComponent<Rigidbody>().isKinematic = true;
						// This is recomputed every frame, so the ball follows the hands as they
						// move. Hands at x 1 and x 3 put it at x 2.
						ball.gameObject.transform.position = (rightHand.gameObject.transform.position + leftHand.gameObject.transform.position) / 2;


					}
				}
			}

		}
	}

	/// <summary>
	/// Two-frame reset. After the first frame end it clears the listed bools and raises
	/// resetAnimation; after the second it lowers resetAnimation and re-arms the dispatch. A bool
	/// is cleared for the next shot only if it appears in this list.
	/// </summary>
	IEnumerator resetAllAnims()
	{
		yield return new WaitForEndOfFrame();

		gkAnimator.SetBool ("upperRight1", false);
		gkAnimator.SetBool ("saghazirlikAnim", false);
		// resetAnimation stays true only between the two end-of-frame waits, so the Animator sees
		// it as a one-frame pulse.
		gkAnimator.SetBool ("resetAnimation", true);
		gkAnimator.SetBool ("diveRight", false);

		gkAnimator.SetBool ("midUpRight", false);
		gkAnimator.SetBool ("solhazirlikAnim", false);
		gkAnimator.SetBool ("midUpRight2", false);
		gkAnimator.SetBool ("fallenIdleRight", false);
		gkAnimator.SetBool ("standingUpRight", false);
		gkAnimator.SetBool ("lowerRight1", false);
		gkAnimator.SetBool ("longRight1", false);
		gkAnimator.SetBool ("30idle", false);
		gkAnimator.SetBool ("gkMiss", false);
		gkAnimator.SetBool ("gkMissToIdle", false);
		gkAnimator.SetBool ("ortaortasol3", false);
		gkAnimator.SetBool ("midRight1", false);
		gkAnimator.SetBool ("midRightLow1", false);

		// With the point cleared, the next dive can match only after predictBall writes a new
		// name.
		predictBall.currentPoint = string.Empty;



		yield return new WaitForEndOfFrame();

		gkAnimator.SetBool("resetAnimation",false);

		topYakalamaFlag = false;
		// Set last, after the second frame end, so Update cannot dispatch a new dive while the
		// Animator is still resetting.
		jumpOneTime = true;
	}

	/// <summary>
	/// Returns the keeper to rest for a new shot. The fields and transforms below change at once,
	/// while the started coroutine acts only at later frame ends. For about two frames
	/// topYakalamaFlag is false while jumpOneTime may still be false, so Update starts no dive in
	/// that window.
	/// </summary>
	public void idleStart()
	{
		// Started first, but its body runs only at the end of this frame, after every assignment
		// below has taken effect.
		StartCoroutine (resetAllAnims());
		takibeBasla = false;
		PlayerPrefs.SetInt("kaleciSesFlag", 0);
		followBall = false;
		// Puts the parent back at y 1.106, the same height the upper and middle dives land at. The
		// child sits 1.135 below it in local space.
		gkParent.transform.position = new Vector3(0f, 1.106f, -1.22f);
		transform.rotation = fakeIdile;
		transform.localPosition = new Vector3(0f,-1.135f,0f);
		jumpTriggerFlag2 = true;
		sagElCarpti = false;
		solElCarpti = false;
		yakaladim = false;
		topYakalamaFlag = false;
		topYakalamaTimer = 0f;
		solElCarpmaTime = 0f;
		sagElCarpmaTime = 0f;
		ucusNoktasi = string.Empty;
		netucusNoktasi = string.Empty;
		isJumped = false;
		// Makes the next level-1 Update roll a fresh catch timer for the coming shot.
		yakalamaFlag = true;
	}

	public void idleOut()
	{
		
	}
}
