using UnityEngine;

[System.Serializable]
public class ZLock : MonoBehaviour
{
    public virtual void Update ()
    {
        int zPos = 0;
        var temp = (transform).position;
        // Forces z to zero every frame, undoing any depth change made earlier.
        temp.z = zPos;
        (transform).position = temp;
    }

    public virtual void Main ()
    {
    }


}
