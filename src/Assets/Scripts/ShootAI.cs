using UnityEngine;

// The ball: reads the player's swipe and kicks it at the goal, curled by the falso that swipeScript reads.
public class ShootAI : MonoBehaviour {

	public bool _enableTouch;
	public bool isShootingNow;
	public bool swipeShootAccessFlag;

	public bool sagDisFalso;
	public bool sagIcFalso;
	public bool solDisFalso;
	public bool solIcFalso;

	public bool kaleciKurtardi;

	public GameplayManager gp;
	public GamePlay_ gp2;
	public GoalDetermine g;
	public GameObject predictObj;

	public float falsoMesafe = 1.2f;
	public float pikselMetreX = 0.012f;
	public float pikselMetreY = 0.006f;

	private Vector3 topNoktasi;
	private Vector3 mouseStart;
	private float mouseStartTime;
	private Vector3 swipe;
	private float swipeTime;
	private bool birakildi;

	private void Start () {
		topNoktasi = transform.position;
		GetComponent<Rigidbody> ().isKinematic = true;
	}

	private void Update () {
		if (!_enableTouch) {
			return;
		}
		if (Input.GetMouseButtonDown (0)) {
			mouseStart = Input.mousePosition;
			mouseStartTime = Time.time;
		}
		if (Input.GetMouseButtonUp (0)) {
			swipe = Input.mousePosition - mouseStart;
			swipeTime = Time.time - mouseStartTime;
			birakildi = true;
		}
	}

	// After every Update, so that swipeScript has judged the same release.
	private void LateUpdate () {
		if (birakildi) {
			birakildi = false;
			bool shootEnable = gp != null ? gp.isShootEnable : gp2.goNextTurnShoot;
			if (swipeShootAccessFlag && shootEnable && !isShootingNow) {
				shoot ();
			}
		}
	}

	// Aims where the swipe points on the goal line; a quicker swipe flies there sooner, the falso bends it toward the inside of the swipe's bow.
	private void shoot () {
		float sure = Mathf.Clamp (0.45f + swipeTime, 0.6f, 1.4f);
		Vector3 hedef = new Vector3 (topNoktasi.x + swipe.x * pikselMetreX, Mathf.Max (0.11f, (swipe.y - 100f) * pikselMetreY), 0f);

		float falso = 0f;
		if (sagDisFalso || solIcFalso) {
			falso = falsoMesafe;
		} else if (sagIcFalso || solDisFalso) {
			falso = -falsoMesafe;
		}
		sagDisFalso = false;
		sagIcFalso = false;
		solDisFalso = false;
		solIcFalso = false;

		Rigidbody rb = GetComponent<Rigidbody> ();
		Vector3 p = transform.position;
		rb.isKinematic = false;
		rb.velocity = new Vector3 ((hedef.x - p.x) / sure, (hedef.y - p.y - 0.5f * Physics.gravity.y * sure * sure) / sure, (hedef.z - p.z) / sure);
		GetComponent<ConstantForce> ().force = new Vector3 (2f * falso / (sure * sure) * rb.mass, 0f, 0f);
		predictObj.transform.position = new Vector3 (hedef.x + falso, hedef.y, hedef.z);

		isShootingNow = true;
		if (gp != null) {
			gp.isShootingNow = true;
			gp.totalShootCount++;
		} else {
			gp2.totalShootCount++;
		}
	}

	private void OnTriggerEnter (Collider other) {
		if (!isShootingNow || kaleciKurtardi) {
			return;
		}
		Rigidbody rb = GetComponent<Rigidbody> ();
		if (other.gameObject.tag == "Goalkeeper") {
			kaleciKurtardi = true;
			rb.velocity = new Vector3 (rb.velocity.x * 0.2f, rb.velocity.y * 0.2f, -rb.velocity.z * 0.2f);
			GetComponent<ConstantForce> ().force = Vector3.zero;
		} else if (other.gameObject.name == "crossbar") {
			rb.velocity = new Vector3 (rb.velocity.x, rb.velocity.y, -rb.velocity.z * 0.5f);
			if (g != null) {
				g.direkCarpti ();
			}
		}
	}

	public void resetBall () {
		Rigidbody rb = GetComponent<Rigidbody> ();
		rb.isKinematic = true;
		rb.velocity = Vector3.zero;
		GetComponent<ConstantForce> ().force = Vector3.zero;
		transform.position = topNoktasi;
		// away from the save points, so that the next shot's point is entered anew
		predictObj.transform.position = new Vector3 (0f, -10f, 0f);
		isShootingNow = false;
		kaleciKurtardi = false;
		if (gp != null) {
			gp.isShootingNow = false;
		}
	}
}
