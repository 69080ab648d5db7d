/*
 * Sets clip bounds once at start on the materials of all child particle systems: _MinX and _MinY
 * get MinOffset, and _MaxX and _MaxY get MaxOffset.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 初始化粒子系统，设置粒子材质的裁剪范围
/// </summary>
public class MyMaskIniter : MonoBehaviour
{

    /// <summary>
    /// 粒子系统上界
    /// </summary>
    public float MaxOffset = 10;
    /// <summary>
    /// 粒子系统下界
    /// </summary>
    public float MinOffset = -10;

    // Use this for initialization
    void Start()
    {
        // Passing true includes inactive children.
        ParticleSystem[] particleTems = transform.GetComponentsInChildren<ParticleSystem>(true);
        Renderer renderer = null;
        foreach (var it in particleTems)
        {
            renderer = it.GetComponent<Renderer>();
            if ((renderer != null) && (renderer.sharedMaterial != null))
            {
                // Writes to the shared material, so every renderer using that material gets the
                // same bounds.
                renderer.sharedMaterial.SetFloat("_MinX", MinOffset);
                renderer.sharedMaterial.SetFloat("_MinY", MinOffset);
                renderer.sharedMaterial.SetFloat("_MaxX", MaxOffset);
                renderer.sharedMaterial.SetFloat("_MaxY", MaxOffset);
            }
        }
    }
}
