/*
 * Destroys its game object one second after Start runs.
 */
using UnityEngine;

public class destroythisobject3 : MonoBehaviour
{
	void Start()
	{
		Invoke("myobject1", 1f);
	}
	void myobject1()
	{
		Destroy(this.gameObject);
	}
}
