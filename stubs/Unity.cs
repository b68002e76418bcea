// Stand-in for Unity: only the members the mod calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public List<Component> components = new();
        public List<GameObject> children = new();

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Unlike Unity, whose GetComponentInChildren and GetComponentsInChildren skip inactive
        /// objects by default, this stub searches every object, active or not, including the
        /// particle objects the mod turns off.
        /// </summary>
        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() => components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
    }

    public class Component
    {
        public GameObject gameObject;
        public string name => gameObject.name;
    }

    public class Transform : Component { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Sprite
    {
        public string name;

        /// <summary>
        /// Returns an empty sprite and ignores all arguments; Unity builds the sprite from the
        /// texture region and pivot.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new();
    }

    public class Texture2D(int width, int height)
    {
        public int width = width, height = height;

        /// <summary>
        /// Always returns true and ignores the bytes, so the texture stays 2x2; Unity decodes PNG
        /// or JPG data into the texture, resizing it, and returns false on bad data.
        /// </summary>
        public bool LoadImage(byte[] data) => true;
    }

    public record struct Rect(float x, float y, float width, float height);

    public record struct Vector2(float x, float y);

    public static class Random
    {
        static readonly System.Random random = new();

        public static int Range(int min, int max) => random.Next(min, max);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
