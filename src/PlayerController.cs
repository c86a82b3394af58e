/*
 * Holds the player's movement-state flags; MakePlayerIdle sets idle and clears the other five.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public bool isIdle, isWalking, isRunning, isSliding, isJumping, isFalling;

	public void MakePlayerIdle () {
		isIdle = true;
		isWalking = isRunning = isSliding = isJumping = isFalling = false;
	}
}
