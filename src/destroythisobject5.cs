/*
 * Deactivates, rather than destroys, its game object ten seconds after Start.
 */
using UnityEngine;

public class destroythisobject5 : MonoBehaviour
{
	void Start()
	{
		Invoke("myobject1", 10f);
	}
	void myobject1()
	{
		gameObject.SetActive(false);
	}
}
