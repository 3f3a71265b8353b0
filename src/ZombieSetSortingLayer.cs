/// <summary>
/// On Start, sets the renderer of every ParticleSystem found on this object and its children to the
/// sorting layer named by SortingLayerName.
/// </summary>
public class ZombieSetSortingLayer : UnityEngine.MonoBehaviour
{
    #region Fields
    public string SortingLayerName;
    protected UnityEngine.ParticleSystem[] particle;
    #endregion

    #region Constructors
    public ZombieSetSortingLayer() : base()
    {
    }
    #endregion

    #region Methods
    private void Start()
    {
        particle = GetComponentsInChildren<UnityEngine.ParticleSystem>();
        for (int i = 0; i < particle.Length; i++)
        {
            particle[i].renderer.sortingLayerName = SortingLayerName;
        }
    }
    #endregion
}
