using UnityEngine;

// Keeps the enemy turned toward the tile it guards.
public class enemyRotaterScript : MonoBehaviour
{
	public Transform target;

	void Update ()
	{
		if (target != null) {
			Vector3 look = new Vector3 (target.position.x, transform.position.y, target.position.z);
			transform.LookAt (look);
		}
	}
}
