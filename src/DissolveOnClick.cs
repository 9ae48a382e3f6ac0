using UnityEngine;

// Dissolves a piece's mesh away and brings it back (skeleton: the dissolve comes with the board's work).
public class DissolveOnClick : MonoBehaviour
{
	public AudioSource[] audio;

	public void StartHiding () { }
	public void returncharacter () { }
}
