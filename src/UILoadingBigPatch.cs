/*
 * A Harmony postfix on UILoadingBig.Init that replaces the loading screen's tip text.
 */
using HarmonyLib;
using UnityEngine;

namespace Torvera
{
    [HarmonyPatch(typeof(UILoadingBig), nameof(UILoadingBig.Init))]
    public class UILoadingBigPatch
    {
        public static void Postfix(ref UILoadingBig __instance)
        {
            // This overwrites whatever tip Init set, using color rich-text tags.
            __instance.textTip.text = $"<color=#FF0000>动态立绘mod+适配补天所有静态衣柜、动态和静态能同时使用的fatury框架v1.0</color>，获取完整版资源请加qq群：<color=#FF0000>100000001</color>或<color=#FF0000>100000002</color>，作者：<color=#FF0000>示例作者</color>";
        }
    }
}
