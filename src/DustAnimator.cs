/// <summary>
/// Scrolls the renderer's main texture at xSpeed and ySpeed units per second.
/// </summary>
[System.Serializable]
public class DustAnimator : UnityEngine.MonoBehaviour
{
    public float xSpeed;

    public float ySpeed;

    public virtual void Update()
    {
        // The offset comes from total elapsed time, so nothing has to be added up frame by frame.
        float x = UnityEngine.Time.time * this.xSpeed;
        float y = UnityEngine.Time.time * this.ySpeed;
        this.GetComponent<UnityEngine.Renderer>().material.mainTextureOffset = new UnityEngine.Vector2(x, y);
    }
}
