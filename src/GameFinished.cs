using UnityEngine;
public class GameFinished : MonoBehaviour
{
	void Start () {		//	Use this for initialization
		
	}

	void Update () {	//	Update is called once per frame
		
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player"){
			// Coroutine runs on this component, so disabling or destroying this object stops
			// WinGame partway.
			StartCoroutine (GameObject.Find ("GameManager").GetComponent<GameLogic>().WinGame ());
		}
	}
}
