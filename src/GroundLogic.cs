/*
 * Reacts to this object's physics contacts through the GameManager's PlayerController: an untagged
 * contact makes the player idle, a Hurdle contact ends the run.
 */
using UnityEngine;

public class GroundLogic : MonoBehaviour
{
	void Start () {		//	Use this for initialization
		
	}

	void Update () {	//	Update is called once per frame
		
	}
	private void OnCollisionEnter(Collision col)
	{
		Debug.Log ("Collision");
		// Only untagged colliders count as ground; tagged objects skip the idle reset.
		if (col.gameObject.tag == "Untagged") {
			GameObject.Find ("GameManager").GetComponent<PlayerController> ().MakePlayerIdle ();
		}
		if (col.gameObject.tag == "Hurdle") {
			Debug.Log ("Collision with Hurdle");
			GameObject.Find ("GameManager").GetComponent<GameLogic> ().EnableRagdoll ();
			GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playThudClip ();
			GameObject.Find ("GameManager").GetComponent<MainGameUIManager> ().CheckVideoAvailability ();
		}
	}
	private void OnCollisionExit(Collision col)
	{
		// Mid-jump the flags are left alone; otherwise leaving any contact clears every movement
		// state except falling.
		if (!(GameObject.Find ("GameManager").GetComponent<PlayerController> ().isJumping)) {
			GameObject.Find ("GameManager").GetComponent<PlayerController> ().isIdle = false;
			GameObject.Find ("GameManager").GetComponent<PlayerController> ().isWalking = false;
			GameObject.Find ("GameManager").GetComponent<PlayerController> ().isRunning = false;
			GameObject.Find ("GameManager").GetComponent<PlayerController> ().isSliding = false;
			GameObject.Find ("GameManager").GetComponent<PlayerController> ().isFalling = true;
		}
	}
}
