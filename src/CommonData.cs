/*
 * Static state shared by the mod: the portrait name last requested, three values Main fills from
 * settings.yml, and two counters starting at 1.
 */
namespace Torvera
{
    /// <summary>
    /// The wardrobe settings and counters
    /// </summary>
    public static class CommonData
    {
        public static string currentspritename;
        public static int shuangxiutype;
        public static int shuangxiunum = 1;
        public static int shuangxiusum;
        public static int shuangxiuyuehuinum = 1;
        public static int shuangxiuyuehuisum;
    }
}
