using UnityEngine;

public class Boundary : MonoBehaviour
{
	void Start () {		//	Use this for initialization
		
	}

	void Update () {	//	Update is called once per frame
		
	}

	private void OnTriggerEnter(Collider other)
	{
		// Only the player object triggers the knockdown; other colliders falling out of bounds are
		// ignored.
		if (other.gameObject.tag == "Player"){
			GameObject.Find("GameManager").GetComponent<GameLogic> ().EnableRagdoll ();
			GameObject.Find ("GameManager").GetComponent<MainGameUIManager> ().CheckVideoAvailability ();
			GameObject.Find ("GameManager").GetComponent<GameLogic>().CreateSplash ();
		}
	}
}
