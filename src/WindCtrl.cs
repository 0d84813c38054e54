/// <summary>
/// Reads wind strength and top cloud speed from a level node, fills the scene with clouds drifting
/// in the wind's direction, and sets or clears the wind values on fireballs that pass through its
/// trigger. Start builds 28 columns spaced 100 units apart along x, each holding one cloud at depth
/// -119 and one at -98. CreatCloud adds a single cloud at the upwind edge at a chosen depth. Every
/// cloud gets a reference back to this controller.
/// </summary>
public class WindCtrl : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject cloud;

	public float winpower = 20f;

	public float maxWindSpeed = 40f;

	public WindCtrl ()
	{
	}

	private void  Start ()
	{
		// Hides the controller's own renderer, so only the spawned clouds are seen.
		renderer.enabled = false;
		EasyLevelNode obnode = gameObject.GetComponent<EasyLevelNode> ();
		// The level node's values replace the inspector defaults before any cloud speed is
		// computed from them.
		winpower = obnode.getFloat("winpower");
		maxWindSpeed = obnode.getFloat("maxWindSpeed");
		for (int i = 0; i < 28; i ++) {
						UnityEngine.GameObject go = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (cloud,
		                                                                              new UnityEngine.Vector3 (transform.position.x + i * 100, transform.position.y + UnityEngine.Random.Range (-12f, 12f), -119),
		                                                                              UnityEngine.Quaternion.Euler (0, 0, 0));
		// winpower/|winpower| gives only the sign (±1), and integer Random.Range(10,15) returns 10
		// to 14. For example, winpower -20, maxWindSpeed 40 and a roll of 12 give a speed of -28.
		go.GetComponent<Cloud>().speed = winpower/UnityEngine.Mathf.Abs(winpower) * (maxWindSpeed - UnityEngine.Random.Range(10,15));
			var s=UnityEngine.Random.Range(30.0f,40.0f);
			// The integer range excludes 4, so one of three sprite names is picked.
			go.GetComponent<tk2dSprite>().SetSprite("cloud"+UnityEngine.Random.Range(1,4));
			go.GetComponent<tk2dSprite>().scale=new UnityEngine.Vector3(s,s,s);
		go.GetComponent<Cloud>().windCtrl = this;
		go=(UnityEngine.GameObject)UnityEngine.Object.Instantiate (cloud,
		                                                           new UnityEngine.Vector3 (transform.position.x + i * 100, transform.position.y + UnityEngine.Random.Range (-12f, 12f), -98),
		                                                           UnityEngine.Quaternion.Euler (0, 0, 0));
		go.GetComponent<Cloud>().speed = winpower/UnityEngine.Mathf.Abs(winpower) * (maxWindSpeed - UnityEngine.Random.Range(10,15));
			s=UnityEngine.Random.Range(30.0f,40.0f);
			go.GetComponent<tk2dSprite>().SetSprite("cloud"+UnityEngine.Random.Range(1,4));
			go.GetComponent<tk2dSprite>().scale=new UnityEngine.Vector3(s,s,s);
		go.GetComponent<Cloud>().windCtrl = this;
		}
	}

	public void  CreatCloud (float z)
	{
		float pox = -1800;
		// Clouds start upwind: at x -1800 for positive wind, which drifts right, and at x 1000
		// otherwise.
		if (winpower > 0) {
			pox = -1800;
		} else {
			pox = 1000;		
		}
		UnityEngine.GameObject go = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (cloud,
		                                                                              new UnityEngine.Vector3 (pox, transform.position.y + UnityEngine.Random.Range (-12f, 12f), z),
		                                                                              UnityEngine.Quaternion.Euler (0, 0, 0));
		go.GetComponent<Cloud>().speed = winpower/UnityEngine.Mathf.Abs(winpower) * (maxWindSpeed - UnityEngine.Random.Range(10,15));
			var s=UnityEngine.Random.Range(30.0f,40.0f);
			go.GetComponent<tk2dSprite>().SetSprite("cloud"+UnityEngine.Random.Range(1,4));
			go.GetComponent<tk2dSprite>().scale=new UnityEngine.Vector3(s,s,s);
		go.GetComponent<Cloud>().windCtrl = this;
	}

	private void  OnTriggerEnter (UnityEngine.Collider other)
	{
		// Objects on layer 8 are expected to carry a FireBallCtrl. Dead fireballs are skipped, and
		// the sound plays on each entry.
		if (other.gameObject.layer == 8 && !other.gameObject.GetComponent<FireBallCtrl> ().isdead) {
			other.gameObject.GetComponent<FireBallCtrl> ().windPower = winpower;
			other.gameObject.GetComponent<FireBallCtrl> ().maxWindSpeed = maxWindSpeed;	
			Main.Sington ().PlaySound ("wind", 1, 1, 0, 0);
		}
	}

	private void  OnTriggerExit (UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8) {
			// Only windPower is reset on exit, and maxWindSpeed keeps the last zone's value.
			other.gameObject.GetComponent<FireBallCtrl> ().windPower = 0;
		}	
	}
}
