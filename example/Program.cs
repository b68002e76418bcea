/*
 * Loads the Torvera assembly, applies its Harmony patches and initializes its mod. It then prints
 * the loading screen's tip after Init and, for each command-line name, the template's sprite name
 * and whether its particle objects are hidden.
 */
using System;
using System.Linq;
using System.Reflection;
using HarmonyLib;
using MelonLoader;
using UnityEngine;

MelonLoaderPart.Load();
var screen = new UILoadingBig();
screen.Init();
Console.WriteLine(screen.textTip.text);
foreach (var name in args)
{
    var template = Portrait.GetTemplate(name);
    // True only if exactly two objects whose names start with Particle System are inactive.
    var hidden = template.GetComponentsInChildren<Transform>().Count(t => t.name.StartsWith("Particle System") && !t.gameObject.activeSelf) == 2;
    Console.WriteLine($"{name}: {template.GetComponentInChildren<SpriteRenderer>().sprite?.name ?? "none"}, particles hidden: {hidden}");
}

/// <summary>
/// Plays MelonLoader: applies the mod's patches, then starts the MelonMod that MelonInfo names
/// </summary>
public static class MelonLoaderPart
{
    public static void Load()
    {
        var mod = Assembly.Load("Torvera");
        new Harmony("MelonLoader").PatchAll(mod);
        ((MelonMod)Activator.CreateInstance(mod.GetCustomAttribute<MelonInfoAttribute>().type)).OnInitializeMelon();
    }
}
