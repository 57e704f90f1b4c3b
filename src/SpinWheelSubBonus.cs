/*
 * Declares a MonoBehaviour whose only member is an empty public constructor.
 */
using UnityEngine;

public class SpinWheelSubBonus : MonoBehaviour
{
	public SpinWheelSubBonus ()
	{
	}
}
