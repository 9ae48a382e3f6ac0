using UnityEngine;

// Dissolves a piece's mesh away and brings it back.
public class DissolveOnClick : MonoBehaviour
{
	public AudioSource[] audio;	// 0: the dissolve sound, 1: the glide sound
	public float speed = 1f;	// dissolve amount per second

	int direction;

	void Update ()
	{
		if (direction == 0)
			return;
		Renderer mesh = GetComponent<Renderer> ();
		float amount = Mathf.Clamp01 (mesh.material.GetFloat ("_DissolveAmount") + direction * speed * Time.deltaTime);
		mesh.material.SetFloat ("_DissolveAmount", amount);
		if (direction > 0 && amount >= 1) {
			mesh.enabled = false;
			direction = 0;
		} else if (direction < 0 && amount <= 0) {
			direction = 0;
		}
	}

	public void StartHiding ()
	{
		audio [0].Play ();
		direction = 1;
	}

	public void returncharacter ()
	{
		audio [0].Play ();
		GetComponent<Renderer> ().enabled = true;
		direction = -1;
	}
}
