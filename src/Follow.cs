using UnityEngine;

/// <summary>
/// Removes its object once it rises above a world height of 13; a lower ceiling can destroy objects
/// that are still in play.
/// </summary>
public class Follow : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (transform.position.y > 13) {
			Destroy (gameObject);
		}
	}
}
