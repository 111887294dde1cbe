using UnityEngine;

[System.Serializable]
public class ZLock : MonoBehaviour
{
    public virtual void Update ()
    {
        var temp = transform.position;
        // Forces z to zero every frame, undoing any depth change made earlier.
        temp.z = 0;
        transform.position = temp;
    }

    public virtual void Main ()
    {
    }


}
