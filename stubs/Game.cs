// Stand-in for the game's classes that the mod patches.
using System.Runtime.CompilerServices;
using UnityEngine;

public class UILoadingBig
{
    public UnityEngine.UI.Text textTip = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init() => textTip.text = "The game's tip";
}

public static class Portrait
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static GameObject GetTemplate(string name)
    {
        var template = new GameObject(name);
        var body = new GameObject("Body");
        body.components.Add(new SpriteRenderer { gameObject = body });
        template.children.AddRange([body, new GameObject("Particle System"), new GameObject("Particle System (1)")]);
        return template;
    }
}
