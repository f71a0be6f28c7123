using UnityEngine;

public class RockThrow : MonoBehaviour {
	GameObject prefab;
	// Use this for initialization
	void Start () {
		// Loads the prefab from a Resources folder by the name "rock". If no such asset exists,
		// prefab is null and the first throw fails.
		prefab = Resources.Load ("rock") as GameObject;
	}
	
	// Update is called once per frame
	void Update () {
		// GetMouseButtonDown fires only in the frame the left button is pressed, so holding the
		// button throws a single orb.
		if (Input.GetMouseButtonDown (0))
		{
			GameObject rock = Instantiate (prefab);
			// The orb spawns two units in front of the camera, so it does not start inside the
			// thrower's own collider.
			rock.transform.position = transform.position + Camera.main.transform.forward * 2.0f;
			Rigidbody rb = rock.GetComponent<Rigidbody> ();
			// Sets the speed directly to 25 units per second along the camera's view. This
			// requires the prefab to have a Rigidbody.
			rb.velocity = Camera.main.transform.forward * 25.0f;
		}
	}
}
