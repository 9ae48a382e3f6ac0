using UnityEngine;

// The scenes as the engine would load them: each name's builder.
public static class Scenes
{
    public static Device NewDevice(int seed, string name)
    {
        var device = new Device(seed, name);
        device.AddScene("MainMenu", MainMenuScene.Build);
        device.AddScene("Game", GameScene.Build);
        return device;
    }
}
