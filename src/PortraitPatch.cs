using HarmonyLib;
using UnityEngine;

namespace Torvera
{
    [HarmonyPatch(typeof(Portrait), nameof(Portrait.GetTemplate))]
    public class PortraitPatch
    {
        /// <summary>
        /// Hands the game's portrait template to the worker and returns what it makes of it.
        /// </summary>
        public static void Postfix(string name, ref GameObject __result)
        {
            CommonData.currentspritename = name;
            __result = Main.worker.Rework(__result);
        }
    }
}
