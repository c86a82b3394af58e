/*
 * Plays the thud sound through the AudioSource assigned to thudSource.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public AudioSource thudSource;

	public void playThudClip () {
		thudSource.Play ();
	}
}
