/*
 * Each frame moves the shared GameManager's charactermovement1 up while its local y is below 0;
 * once y rises above -100 it shows charactermovement2 and, the first time only, plays confetti and
 * enables the collider.
 */
using UnityEngine;

public class move : MonoBehaviour
{
    private void Update()
    {
        if (GameManager.instance.charactermovement1.transform.localPosition.y < 0)
        {
            GameManager.instance.charactermovement1.transform.Translate(0, (Time.deltaTime * 1.5f), 0);
        }
        if (GameManager.instance.charactermovement1.transform.localPosition.y > -100)
        {
            GameManager.instance.charactermovement2.SetActive(true);
            // charMoveTemp lives on GameManager, so this one-time step stays done until something
            // resets it there.
            if (GameManager.instance.charMoveTemp == false)
            {
                GameManager.instance.confittiAnimation();
                GameManager.instance.charactermovement1.transform.GetComponent<BoxCollider>().enabled = true;
                GameManager.instance.charMoveTemp = true;
            }
        }
        else
        {
            GameManager.instance.charactermovement2.SetActive(false);
        }
    }
}
