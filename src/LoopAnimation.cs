/// <summary>
/// When the component starts, it sets the animation state named "run" to loop at double speed.
/// </summary>
[System.Serializable]
public class LoopAnimation : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        this.GetComponent<UnityEngine.Animation>()["run"].wrapMode = UnityEngine.WrapMode.Loop;
        this.GetComponent<UnityEngine.Animation>()["run"].speed = 2;
    }

    public virtual void Update()
    {
    }
}
