/// <summary>
/// Destroys its game object timeOut seconds after it wakes, optionally detaching its children first
/// so they stay in the scene.
/// </summary>
[System.Serializable]
public class TimedObjectDestructor : UnityEngine.MonoBehaviour
{
    public float timeOut;

    public bool detachChildren;

    public TimedObjectDestructor()
    {
        this.timeOut = 1f;
    }

    public virtual void Awake()
    {
        // The delay is read only once here, so later changes to timeOut have no effect.
        this.Invoke("DestroyNow", this.timeOut);
    }

    public virtual void DestroyNow()
    {
        if (this.detachChildren)
        {
            this.transform.DetachChildren();
        }

        UnityEngine.Object.DestroyObject(this.gameObject);
    }
}
