/*
 * Destroys both itself and the overlapping object when that collider's name is exactly Monster.
 */
using UnityEngine;

public class SelfDestruct : MonoBehaviour {

    void OnTriggerStay(Collider other)
    {
        if(other.name == "Monster")
        {
            Destroy(other.gameObject);
            Destroy(gameObject);
            
            
        }
    }
}
