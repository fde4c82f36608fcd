/*
 * Every frame, sets this object's local x to the target's local x times followScale, so 100
 * becomes 80; y and z are kept.
 */
using UnityEngine;

public class FollowMove : MonoBehaviour
{
    public Transform targetObj;
    public float followScale = 0.8f;


	// Update is called once per frame
	void Update () 
    {
        float posx = targetObj.localPosition.x;
        Vector3 look = transform.localPosition;
        look.x = posx * followScale;
        transform.localPosition = look;
    }


}
