// Stand-in for an effect asset's script (ClickOrTapToExplode): StartExplosion blows the shield
// effect up (its particles burst) and hides it.
using UnityEngine;

public class ClickOrTapToExplode : MonoBehaviour
{
    public void StartExplosion()
    {
        GetComponent<ParticleSystem>().Play();
        gameObject.SetActive(false);
    }
}
