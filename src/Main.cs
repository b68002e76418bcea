/*
 * On MelonLoader start-up, points an EffectWorker at a Portraits folder beside the mod's DLL,
 * which the portrait patch later uses. It also copies three integers from that folder's
 * settings.yml into CommonData.
 */
using System.Collections.Generic;
using System.IO;
using MelonLoader;
using YamlDotNet.Serialization;

[assembly: MelonInfo(typeof(Torvera.Main), "Torvera", "1.0", "示例作者")]

namespace Torvera
{
    /// <summary>
    /// The mod that MelonLoader loads: creates the worker and reads the wardrobe settings
    /// </summary>
    public class Main : MelonMod
    {
        public static Worker worker;

        public override void OnInitializeMelon()
        {
            var path = Path.Combine(Path.GetDirectoryName(typeof(Main).Assembly.Location), "Portraits");
            worker = new EffectWorker { AbsolutelyPhysicalPath = path };
            // A missing file throws here after worker is already set; a missing key throws at its
            // own line, keeping any values assigned before it.
            var settings = new Deserializer().Deserialize<Dictionary<string, int>>(File.ReadAllText(Path.Combine(path, "settings.yml")));
            CommonData.shuangxiutype = settings["shuangxiutype"];
            CommonData.shuangxiusum = settings["shuangxiusum"];
            CommonData.shuangxiuyuehuisum = settings["shuangxiuyuehuisum"];
        }
    }
}
