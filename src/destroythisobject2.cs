/*
 * Shows a dollar amount computed once from a stored string, rises, and destroys itself after one
 * second.
 */
using UnityEngine;

public class destroythisobject2 : MonoBehaviour
{
	public UILabel perclick;
	void Start()
	{
		InvokeRepeating("myobject1", 1f, 1f);

		// Set only once in Start, so later changes to the stored string are not shown.
		perclick.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("likeDislikComment"));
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
