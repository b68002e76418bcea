/*
 * Reads an outfit's YAML to find its image file, loads that file into a new texture and gives a
 * SpriteRenderer a centred sprite covering the whole texture.
 */
using System.IO;
using UnityEngine;
using YamlDotNet.Serialization;

namespace Fendeno
{
    /// <summary>
    /// An outfit's asset.yml
    /// </summary>
    public class EffectParam
    {
        public string file;

        /// <summary>
        /// YamlDotNet's default deserializer maps the key file to this field and throws on keys it
        /// cannot match.
        /// </summary>
        public static EffectParam LoadFromYaml(string path) => new Deserializer().Deserialize<EffectParam>(File.ReadAllText(path));
    }
}

namespace Torvera
{
    static class Ext
    {
        /// <summary>
        /// Puts the outfit's picture from the folder on the SpriteRenderer
        /// </summary>
        public static void LoadCustomSprite(SpriteRenderer sprite, string folder, Fendeno.EffectParam effectParam, GameObject template)
        {
            var path = Path.Combine(folder, effectParam.file);
            var texture = new Texture2D(2, 2);
            texture.LoadImage(File.ReadAllBytes(path));
            sprite.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            // The sprite carries the full image path as its name, which the tests read back.
            sprite.sprite.name = path;
        }
    }
}
