using System.Collections.Generic;
using UnityEngine;

// The scenes as the engine would load them: each name's builder.
public static class Scenes
{
    // The buttons that the scenes join to more than one method: the shield button raises the piece's
    // shield and tells the other device of it.
    public static readonly Dictionary<string, string[]> Buttons = new Dictionary<string, string[]>
    {
        ["useShield"] = new[] { "useShield", "shieldusemultiplayer" },
    };

    public static Device NewDevice(int seed, string name)
    {
        var device = new Device(seed, name);
        device.AddScene("MainMenu", MainMenuScene.Build);
        device.AddScene("Game", GameScene.Build);
        return device;
    }
}
