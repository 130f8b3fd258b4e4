/*
 * Sends OnDeath to any object entering this trigger, and marks the trigger with a skull icon in
 * the editor.
 */
using UnityEngine;

public class DeathTrigger : MonoBehaviour
{

public virtual void OnTriggerEnter (Collider other)
{
	// DontRequireReceiver means objects without an OnDeath handler are passed over without error.
	other.gameObject.SendMessage("OnDeath", SendMessageOptions.DontRequireReceiver);
}



public virtual void OnDrawGizmos ()
{
	Gizmos.DrawIcon (this.transform.position, "Skull And Crossbones Icon.tif");
}
}
