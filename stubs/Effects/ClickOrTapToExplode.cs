// Stand-in for an effect asset's script (ClickOrTapToExplode): StartExplosion blows the shield
// effect up and hides it (skeleton: the explosion comes with the board's work).
using UnityEngine;

public class ClickOrTapToExplode : MonoBehaviour
{
    public void StartExplosion() { }
}
