/*
 * Floats its object slowly upward and destroys it one second after Start.
 */
using UnityEngine;

public class destroythisobject1 : MonoBehaviour
{

	public UILabel perclick;

	void Start()
	{
		InvokeRepeating("myobject1", 1f, 1f);
	}

	void myobject1()
	{
		Destroy(this.gameObject);
	}
	void Update()
	{
		transform.Translate(Vector3.up * Time.deltaTime * 0.25f);
		// Rewritten every frame; if the bonusvalue key is missing, GetInt returns 0 and this shows
		// "$ 0".
		perclick.text = "$ " + PlayerPrefs.GetInt("bonusvalue");
	}
}
