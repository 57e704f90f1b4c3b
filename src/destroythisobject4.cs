/*
 * Destroys its game object two seconds after Start runs.
 */
using UnityEngine;

public class destroythisobject4 : MonoBehaviour
{
	void Start()
	{
		Invoke("myobject1", 2f);
	}
	void myobject1()
	{
		Destroy(this.gameObject);
	}
}
