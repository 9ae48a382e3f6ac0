using UnityEngine;

//This script uses Hash to reduce the size of strings
public class HashIDs : MonoBehaviour
{
    //Variables passed to animator 
    [HideInInspector] public int locomotionState;
    [HideInInspector] public int speedFloat;
    [HideInInspector] public int angularSpeedFloat;

    //Uses hash to the find reduced value of string 
    private void Awake()
    {
        // Computed in Awake so other scripts' Start sees them; names must match the Animator
        // exactly.
        locomotionState = Animator.StringToHash("Base Layer.Locomotion");
        speedFloat = Animator.StringToHash("Speed");
        angularSpeedFloat= Animator.StringToHash("AngularSpeed");
    }
}
