/*
 * Turns a mouse or touch swipe into shot data for the ShootAI found on ball_. While the button is
 * held, SavePoints samples the pointer path into pointTrack, updating direction (last point minus
 * first) and curveOffsets (the largest sideways bulge on each side of the swipe line). The
 * self-restarting curveCalculate reads curveOffsets about every 0.01 s and sets one of ShootAI's
 * four curve flags by each offset's quadrant. Update opens ShootAI's swipeShootAccessFlag for 0.45
 * s once the upward part of direction passes shootCurveRange, or on release when it passes 100.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class swipeScript : MonoBehaviour {

	private List<Vector2> pointTrack;
	public Vector2 direction;
	public Vector2 curveInfo;
	public Vector2 curveInfo2;

	private Vector2[] curveOffsets;

	private bool mouseDown;
	public GameObject ballInitial;
	public GameObject ball;

	private ShootAI shoot;

	public Vector3 mouseStart2 = Vector3.zero;
	public Vector3 mouseCurrent2 = Vector3.zero;
	public Vector3 mouseEnd2 = Vector3.zero;


	public GameObject lineInitial;
	public GameObject lineTmp;

	public GameObject ball_;

	public bool shootTrigger;

	public GUIStyle style;

	private Vector3 mouseStart = Vector3.zero;
	private Vector3 mouseCurrent = Vector3.zero;
	private Vector3 mouseEnd = Vector3.zero;

	private bool SendDatatoShoot = true;
	public float hSliderValue = 25f;

	private float hWindValue;

	private bool kicked = false;

	private void Start () {
		
		mouseDown = false;
		SendDatatoShoot = true;
		shoot = ball_.GetComponent<ShootAI>();		
		// curveCalculate reschedules itself, so this single start keeps it polling from here on.
		StartCoroutine(curveCalculate ());
		
	}

	/// <summary>
	/// Holds ShootAI's access flag open for 0.45 s, then closes it; overlapping calls each close it
	/// on their own timer.
	/// </summary>
	private IEnumerator shootAccess(){

		shoot.swipeShootAccessFlag = true;

		yield return new WaitForSeconds(0.45f);

		shoot.swipeShootAccessFlag = false;
	}

	private bool updateCalculatingOpen;

	[Range(0, 500)]

	public float shootCurveRange;

	private string directionGUI;

	private IEnumerator curveCalculate ()
	{

		yield return (new WaitForSeconds (0.01f));
		
		if(curveOffsets != null){
			
			if(SendDatatoShoot == true){
			
				// Each offset rewrites all four flags, so the last one in curveOffsets decides; an
				// offset with a zero x or y matches no branch and leaves the flags as they were.
				foreach (Vector2 curveInfo in curveOffsets){
					
					curveInfo2 = curveInfo;			
					
					if(curveInfo.x < 0 && curveInfo.y > 0){
						
						shoot.sagDisFalso = true;
						shoot.sagIcFalso = false;
						shoot.solDisFalso = false;
						shoot.solIcFalso = false;
						
					}else if(curveInfo.x > 0 && curveInfo.y < 0){
						
						shoot.sagDisFalso = false;
						shoot.sagIcFalso = true;
						shoot.solDisFalso = false;
						shoot.solIcFalso = false;
						
					}else if(curveInfo.x > 0 && curveInfo.y > 0){
						
						shoot.sagDisFalso = false;
						shoot.sagIcFalso = false;
						shoot.solDisFalso = true;
						shoot.solIcFalso = false;
						
					}else if(curveInfo.x < 0 && curveInfo.y < 0){
						
						shoot.sagDisFalso = false;
						shoot.sagIcFalso = false;
						shoot.solDisFalso = false;
						shoot.solIcFalso = true;
						
					}
					
				}
			}
		}
		
		// Starting a fresh coroutine instead of looping makes this a chain, one link per 0.01 s
		// wait.
		StartCoroutine(curveCalculate ());

	}

	private void Update ()
	{
		// Fires at most once per press: SendDatatoShoot goes false here and only turns true again
		// on the next press.
		if (curveOffsets != null && SendDatatoShoot == true && direction.y > shootCurveRange){

			StartCoroutine(shootAccess());
			SendDatatoShoot = false;

		}

		if (Input.GetMouseButtonDown (0)) {
			
			pointTrack = new List<Vector2> ();
			mouseDown = true;
			StartCoroutine (SavePoints ());
			SendDatatoShoot = true;

		}

		if (Input.GetMouseButtonUp (0)) {
			mouseDown = false;
			SendDatatoShoot = false;

			// On release a shot is still allowed if the swipe rose more than 100 pixels, even when
			// that is below shootCurveRange.
			if(direction.y > 100){

				StartCoroutine(shootAccess());

			}				
		}

		mouseCurrent = Input.mousePosition;
		mouseCurrent.z = 5;
		
		Vector3 fingerPosition = mouseCurrent;
		
		if (Input.GetMouseButtonDown(0)) {
			
			updateCalculatingOpen = true;

			mouseStart = Input.mousePosition;
			mouseStart2 = Input.mousePosition;
			
		}
		
		if (Input.GetMouseButtonUp(0)) {
			
			mouseEnd = Input.mousePosition;
			mouseEnd2 = Input.mousePosition;
			
			updateCalculatingOpen = false;

			// Swipes longer than 20 pixels clear the stored endpoints, so GetAngle then reads a
			// zero vector; shorter taps keep them.
			if(Vector3.Distance(mouseStart, mouseEnd) > 20){

				mouseStart = Vector3.zero;
				mouseEnd = Vector3.zero;
				mouseCurrent = Vector3.zero;

			}	

			
		}
		if (Input.GetMouseButton (0)) {
			
			if(lineTmp != null){
				
				lineTmp.transform.position = Camera.main.ScreenToWorldPoint(fingerPosition);
				
			}
			
		}
		
	}
	
	private IEnumerator SavePoints() {
		
		Vector2 lastPos = Input.mousePosition;
		
		
		pointTrack.Add (lastPos);
		
		float tolerance = 25f;
		
		while (mouseDown) {
			
			Vector2 pos = Input.mousePosition;
			
			// Comparing sqrMagnitude with 25 keeps a new point only after the pointer has moved at
			// least 5 pixels.
			if ((pos - lastPos).sqrMagnitude >= tolerance) {
				
				pointTrack.Add (pos);
				
				lastPos = pos;
				
			}
			
			direction = pointTrack[pointTrack.Count -1] - pointTrack [0]; //direction will be calculated
			
			// how strong the curve has to be
			
			float tolerance2 = 30f;
			int dirChange = -1;
			// direction perpendicular to the normed swipe direction
			
			Vector2 perpDir = new Vector2(-direction.y, direction.x).normalized;
			int lastSide = 0;
			int side = 0;
			
			float largestOffset = 0f;
			
			List<Vector2> offsets = new List<Vector2>();
			
			
			
			// Skips both endpoints, which lie on the swipe line by construction and so have zero
			// offset.
			for (int i = 1; i < pointTrack.Count - 1; ++i) {
				
				// Removes the part along direction, leaving the sideways offset; e.g. first (0,0),
				// last (0,100), point (20,50) gives offset (20,0).
				Vector2 offset = pointTrack[i] - pointTrack[0] -
					(Vector2)Vector3.Project(pointTrack[i] - pointTrack[0], direction);
				
				side = (int)Mathf.Sign(Vector3.Dot(perpDir, offset)); // speak of sign
				
				// Offsets under 30 pixels are ignored, so small wobble neither counts as a side
				// change nor becomes a curve.
				if (offset.sqrMagnitude < tolerance2 * tolerance2) {
					continue;
				}
				
				
				
				// dirChange starts at -1, so the first side seen fills index 0 and each later
				// switch opens a new slot whose largest offset restarts from zero.
				if (side != lastSide) {
					
					++dirChange;
					
					lastSide = side;
					
					largestOffset = 0f;
					
				}
				
				if (offset.sqrMagnitude > largestOffset) {
					
					largestOffset = offset.sqrMagnitude;
					
					if (dirChange < offsets.Count) {
						
						offsets[dirChange] = offset;
						
					}else {
						
						offsets.Add(offset);
						
					}
				}
			}
			
			
			curveOffsets = offsets.ToArray();
			
			yield return null;
		}
	}


	void createAnotherBall() {
		
		ball = Instantiate (ballInitial, ballInitial.transform.position, Quaternion.identity) as GameObject;
	
		ball.SetActive (true);

		
		// The copy drifts sideways under a constant x force of hWindValue.
		ball.GetComponent<ConstantForce>().force = new Vector3(hWindValue, 0, 0);
		
	}

	float GetAngle ()
	{
		Vector3 line = mouseEnd - mouseStart;
		return Mathf.Atan2 (line.y, line.x) * Mathf.Rad2Deg;
	}

	public float GetLength ()
	{
		
		// Pointer distance from the press point scaled down by 10: a 300-pixel drag gives 30.
		return ((mouseCurrent - mouseStart).magnitude) / 10;
		
	}

	/// <summary>
	/// The ranges overlap, so more than one word can appear: 60 degrees gives "UP RIGHT ", 0 gives
	/// "DOWN RIGHT ", 90 gives only "UP ".
	/// </summary>
	string GetDirection ()
	{
		bool up, down, left, right;
		up = down = left = right = false;
		float angle = GetAngle ();
		
	



		if (angle >= 45 && angle <= 135) {
			up = true;
		}

		if ((angle >= 0 && angle <= 80)	    || 
		    (angle >= -80 && angle <= 0)) {
			right = true;
		}
		if ((angle >= 100 && angle <= 180)	||
		    (angle >= -180 && angle <= -100)) {
			left = true;
		}
		if (angle >= -180 && angle <= 0) {
			down = true;
		}
		
		string strDirection = string.Empty;
		
		if (up) {
			strDirection += "UP ";
		}
		if (down) {
			strDirection += "DOWN ";
		}
		if (right) {
			strDirection += "RIGHT ";
		}
		if (left) {
			strDirection += "LEFT ";
		}
		return strDirection;
	}
	
	float angleGUI;
	
	
	void updateGUI() {
		
		angleGUI = GetAngle ();
		directionGUI = GetDirection ();
		lengthGUI = GetLength ();

	}

	private float lengthGUI;

}
