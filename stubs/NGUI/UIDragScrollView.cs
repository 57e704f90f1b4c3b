// Stand-in for NGUI's UIDragScrollView: lets a child drag its scroll view. The game only holds
// references to it, so it has no members.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
}
