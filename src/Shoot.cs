/*
 * Runs one level's shooting, win and loss checks and camera follow from a single per-frame Update.
 * Static counters are shared with the HUD, menu and refill scripts, and they keep their values
 * across scene loads, so Start resets them. Update starts the ClearedScreen or FailedScreen
 * coroutine, and whichever shows its screen first sets GameIsPlaying to false. That flag then
 * blocks further shots and the other outcome.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Shoot : MonoBehaviour
{
	public GameObject gun;

	public GameObject gunDummy;

	public float camControl;

	public GameObject Cleared;

	public GameObject Failed;

	public GameObject Music;

	/// <summary>
	/// Shared by every instance. The level counts as cleared once this exceeds 4, and no shot fires
	/// from then on.
	/// </summary>
	[NonSerialized]
	public static int Counter;

	[NonSerialized]
	public static int LiveBulletCounter;

	public Rigidbody projectile;

	private int speed = 35;

	public AudioClip handGunShot;

	public GameObject WeaponFiring;

	public float fireRate = 0.05f;

	private float nextFire;

	public GameObject followTarget;

	public GameObject player;

	/// <summary>
	/// Both end coroutines and the fire check read this flag, so only one outcome takes effect.
	/// </summary>
	[NonSerialized]
	public static bool GameIsPlaying = true;

	/// <summary>
	/// Static so that the HUD and the level buttons can read it and reset it to 25.
	/// </summary>
	[NonSerialized]
	public static int AmmoCounter = 25;

	/// <summary>
	/// Resets the statics because static values survive scene loads.
	/// </summary>
	public virtual void Start()
	{
		GameIsPlaying = true;
		AmmoCounter = 25;
		LiveBulletCounter = 0;
		Counter = 0;
	}

	public virtual void Update()
	{
		// Keeps the fail screen hidden for as long as the clear screen is shown.
		if (Cleared.gameObject.activeInHierarchy)
		{
			Failed.gameObject.SetActive(false);
		}
		// Starts a new coroutine every frame while this holds. Runs that begin after GameIsPlaying
		// turns false do nothing.
		if (Counter > 4)
		{
			StartCoroutine(ClearedScreen());
		}
		// Schedules a failure check. The outcome is decided only after that coroutine's 5-second
		// wait.
		if (AmmoCounter == 0 && Counter < 5)
		{
			StartCoroutine(FailedScreen());
		}
		if (Input.GetButtonDown("Fire1") && AmmoCounter > 0)
		{
			nextFire = Time.time + fireRate;
			// Even with ammo, a shot fires only while fewer than 5 are counted, the game is
			// playing, and the pause button is neither hovered nor active. Ammo drops only inside
			// this branch.
			if (Counter < 5 && GameIsPlaying && ButtonPause.HoveringOverPauseButton == 0 && ButtonPause.GameIsPaused == 0)
			{
				AudioSource.PlayClipAtPoint(handGunShot, transform.position);
				// Swaps the visible gun model for gunDummy. Nothing here swaps it back.
				gun.renderer.enabled = false;
				gunDummy.renderer.enabled = true;
				// Moves the shooter itself to z -10 so the ball spawns at that depth.
				Vector3 position = transform.position;
				position.z = -10;
				transform.position = position;
				LiveBulletCounter++;
				Rigidbody ball = (Rigidbody)Instantiate(projectile, transform.position, transform.rotation);
				// The local vector (35, 35, 0) is turned into world space, giving about 49.5
				// units/s along the local up-right diagonal.
				ball.velocity = transform.TransformDirection(new Vector3(speed, speed, 0f));
				// Stops the new ball from colliding with the collider on this object's root.
				Physics.IgnoreCollision(ball.collider, transform.root.collider);
				// Moves the shooter to z -14 for the firing effect. It stays at that depth until
				// the next shot.
				position = transform.position;
				position.z = -14;
				transform.position = position;
				GameObject weaponFiring = (GameObject)Instantiate(WeaponFiring, transform.position, transform.rotation);
				Destroy(weaponFiring, 0.1f);
				AmmoCounter--;
			}
		}
		// With camControl 1, followTarget's x copies this object's x.
		if (camControl == 1f)
		{
			Vector3 targetPosition = followTarget.transform.position;
			targetPosition.x = transform.position.x;
			followTarget.transform.position = targetPosition;
		}
		// With camControl 0, followTarget jumps to this x + 8 when the player is left of it, and
		// to this x − 8 when the player is right of it. Example: this x is 0, player x is −3 and
		// target x is 2, so the target moves to 8; the second test then sees −3 ≤ 8 and leaves it.
		// Any other camControl value moves nothing.
		if (camControl == 0f)
		{
			if (player.transform.position.x < followTarget.transform.position.x)
			{
				Vector3 targetPosition = followTarget.transform.position;
				targetPosition.x = transform.position.x + 8f;
				followTarget.transform.position = targetPosition;
			}
			if (player.transform.position.x > followTarget.transform.position.x)
			{
				Vector3 targetPosition = followTarget.transform.position;
				targetPosition.x = transform.position.x - 8f;
				followTarget.transform.position = targetPosition;
			}
		}
	}

	/// <summary>
	/// GameIsPlaying is checked before the 2-second wait, so every run that passed the check still
	/// shows the screen and stops the music.
	/// </summary>
	public virtual IEnumerator ClearedScreen()
	{
		if (GameIsPlaying)
		{
			Failed.gameObject.SetActive(false);
			yield return new WaitForSeconds(2f);
			Music.gameObject.SetActive(false);
			Cleared.gameObject.SetActive(true);
			GameIsPlaying = false;
		}
	}

	/// <summary>
	/// Ammo, the counter and GameIsPlaying are re-checked after the 5-second wait. A clear counted
	/// meanwhile, or ammo refilled, cancels the failure.
	/// </summary>
	public virtual IEnumerator FailedScreen()
	{
		yield return new WaitForSeconds(5f);
		if (AmmoCounter == 0 && Counter < 5 && GameIsPlaying)
		{
			Music.gameObject.SetActive(false);
			Failed.gameObject.SetActive(true);
			GameIsPlaying = false;
		}
	}

	public virtual void Main()
	{
	}
}
