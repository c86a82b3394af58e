/*
 * Shows the video button only while the ad service reports an ad is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class MainGameUIManager : MonoBehaviour
{
	public GameObject videoButton;

	public void CheckVideoAvailability () {
		videoButton.SetActive (Advertisement.IsReady ());
	}
}
