/*
 * Sets the static StoredData.elevatorEnabled flag when a Player-tagged collider enters this
 * trigger.
 */
using UnityEngine;

public class activerElevator : MonoBehaviour
{
    private void OnTriggerEnter(Collider collider)
    {
        if (collider.tag == "Player")
        {
            StoredData.elevatorEnabled = true;
        }
    }
}
