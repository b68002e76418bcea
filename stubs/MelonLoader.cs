// Stand-in for MelonLoader: the members the mod uses.
using System;

namespace MelonLoader
{
    public class MelonInfoAttribute(Type type, string name, string version, string author) : Attribute
    {
        public Type type = type;
        public string name = name, version = version, author = author;
    }

    public abstract class MelonMod
    {
        public virtual void OnInitializeMelon() { }
    }

    public static class MelonLogger
    {
        /// <summary>
        /// Prints the bare text to the console; MelonLoader's logger also prefixes a timestamp and
        /// the mod's name.
        /// </summary>
        public static void Msg(string text) => Console.WriteLine(text);
    }
}
