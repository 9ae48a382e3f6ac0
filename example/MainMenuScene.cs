using UnityEngine;

// The MainMenu scene (placeholder until the menu is built).
public static class MainMenuScene
{
    public static void Build() { new GameObject("Menu").AddComponent<ControllerForMainMenu>(); }
}
