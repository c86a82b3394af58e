/*
 * Handles scene reactions to the player: it lets physics move the body, places the splash at the
 * player and shows the win panel after one yielded step.
 */
using System.Collections;
using UnityEngine;

public class GameLogic : MonoBehaviour
{
	public GameObject playerObject, splash, winPanel;

	public void EnableRagdoll () {
		playerObject.GetComponent<Rigidbody> ().isKinematic = false;
	}

	public void CreateSplash () {
		splash.transform.position = playerObject.transform.position;
		splash.SetActive (true);
	}

	public IEnumerator WinGame () {
		yield return null;
		winPanel.SetActive (true);
	}
}
