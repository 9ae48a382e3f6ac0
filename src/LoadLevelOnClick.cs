using UnityEngine;
using UnityEngine.SceneManagement;

// Loads the scene that its field names.
public class LoadLevelOnClick : MonoBehaviour
{
	public string levelName;

	public void ChangeLevel ()
	{
		SceneManager.LoadScene (levelName);
	}
}
