/*
 * Every frame, resets the object's z position to 0, keeping it on the x-y plane.
 */
using UnityEngine;

[System.Serializable]
public class ZLock : MonoBehaviour
{
    public virtual void Update ()
    {
        var position = transform.position;
        position.z = 0;
        transform.position = position;
    }

    public virtual void Main ()
    {
    }


}
