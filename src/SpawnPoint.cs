/*
 * Marks a spawn position in the scene view by drawing a player icon there.
 */
using UnityEngine;

public class SpawnPoint : MonoBehaviour
{

public virtual void OnDrawGizmos ()
{
	Gizmos.DrawIcon(this.transform.position, "Player Icon.tif");
}
}
