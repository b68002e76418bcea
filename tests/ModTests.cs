/*
 * Loads the mod once, then calls Portrait.GetTemplate through its patch under chosen settings and
 * reads back which outfit folder each portrait got. Show resets both counters to 1 and handles its
 * names in order, so counts carry across one call. Outfit also requires both particle objects to
 * be inactive.
 */
using System.Linq;
using Torvera;
using UnityEngine;
using Xunit;

public class ModTests
{
    /// <summary>
    /// Runs once before the class's first test, so the patches are applied a single time.
    /// </summary>
    static ModTests() => MelonLoaderPart.Load();

    static string Show(int type, int sum, string names)
    {
        (CommonData.shuangxiutype, CommonData.shuangxiusum, CommonData.shuangxiuyuehuisum) = (type, sum, 2);
        CommonData.shuangxiunum = CommonData.shuangxiuyuehuinum = 1;
        return string.Join(" ", names.Split(' ').Select(Outfit));
    }

    static string Outfit(string name)
    {
        var template = Portrait.GetTemplate(name);
        Assert.Equal(2, template.GetComponentsInChildren<Transform>().Count(t => t.name.StartsWith("Particle System") && !t.gameObject.activeSelf));
        var sprite = template.GetComponentInChildren<SpriteRenderer>().sprite;
        // The sprite name is the image's full path, so the second-to-last '/' part is the outfit's
        // folder.
        return sprite == null ? "none" : sprite.name.Split('/')[^2];
    }

    [Fact]
    public void LoadingScreenShowsBanner()
    {
        var screen = new UILoadingBig();
        screen.Init();
        Assert.Contains("fatury框架v1.0", screen.textTip.text);
    }

    [Fact]
    public void InTurnEachWardrobeCountsOnItsOwn()
    {
        // With sum 3 and yuehuisum 2, each wardrobe keeps its own counter and wraps to 1 after its
        // sum.
        Assert.Equal("Shuangxiu1 Shuangxiuyuehui1 Shuangxiu2 Shuangxiu3 Shuangxiuyuehui2 Shuangxiu1 Shuangxiuyuehui1",
            Show(1, 3, "Shuangxiu Shuangxiuyuehui Shuangxiu Shuangxiu Shuangxiuyuehui Shuangxiu Shuangxiuyuehui"));
        Assert.Equal("Shuangxiu1 Shuangxiu1", Show(1, 1, "Shuangxiu Shuangxiu"));
    }

    [Fact]
    public void AtRandomPicksAnOutfitInRange()
    {
        for (var i = 0; i < 20; i++)
        {
            Assert.Matches("^Shuangxiu[1-3] Shuangxiuyuehui[12]$", Show(2, 3, "Shuangxiu Shuangxiuyuehui"));
        }
        // Runs with sum 1, so the in-turn pick that follows must give 1.
        Show(2, 1, "Shuangxiu");
        CommonData.shuangxiutype = 1;
        Assert.Equal("Shuangxiu1", Outfit("Shuangxiu"));
    }

    [Fact]
    public void OtherTypeOrPortraitKeepsItsPicture()
    {
        Assert.Equal("none", Show(3, 3, "Shuangxiu"));
        Assert.Equal("none", Show(1, 3, "Other"));
    }
}
