/*
 * Moves its object upward every frame and destroys it 0.4 seconds after Start.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour
{
	void Start()
	{
		// The first call destroys the object, so the repeat never fires again.
		InvokeRepeating("myobject1", 0.4f, 0.4f);
	}
	void myobject1()
	{
		Destroy(this.gameObject);
	}
	void Update()
	{
		transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
	}

}
