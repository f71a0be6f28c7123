using UnityEngine;

public class RockDestroy : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		// Each thrown orb is removed four seconds after it appears, whether or not it hits
		// anything, which keeps orbs from piling up.
		Destroy (gameObject, 4.0f);
	}

	// Update is called once per frame
	void Update()
	{
		
	}
}
