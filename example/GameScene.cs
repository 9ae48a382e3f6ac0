using UnityEngine;

// The Game scene (placeholder until the board is built).
public static class GameScene
{
    public static void Build() { new GameObject("Game"); }
}
