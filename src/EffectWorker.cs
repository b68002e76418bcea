/*
 * Reworks a template GameObject before use. It first hides child objects named "Particle System"
 * or "Particle System (1)". Then, when the current sprite name selects one of two wardrobe sets,
 * it loads a numbered folder's custom sprite and its asset.yml effect parameters onto the
 * template's first child SpriteRenderer. The folder index is kept in shared CommonData counters,
 * so each call leaves behind the index the next call starts from. The same template object is
 * returned in every case.
 */
using UnityEngine;

namespace Torvera
{
    /// <summary>
    /// 立绘加载等基础信息
    /// </summary>
    class EffectWorker : Worker
    {
        public override GameObject Rework(GameObject template)
        {
            var sprite = template.GetComponentInChildren<SpriteRenderer>();
            // By default this includes the template's own Transform but skips inactive children.
            var pars = template.GetComponentsInChildren<Transform>();
            foreach (var par in pars)
            { 
                if(par.name == "Particle System" || par.name == "Particle System (1)")
                    par.gameObject.SetActive(false);
            }
            //衣柜加载
            if (CommonData.currentspritename == "Shuangxiu")
            {
                // Type 1 steps through folders in order: with shuangxiusum 3, calls load folders
                // 1, 2 and 3, then wrap back to 1. When the sum is 1, the counter stays at 1.
                if(CommonData.shuangxiutype == 1)
                {
                    // The folder name is the sprite name plus the index, e.g. "Shuangxiu2".
                    var effectParam = Fendeno.EffectParam.LoadFromYaml(System.IO.Path.Combine(AbsolutelyPhysicalPath, CommonData.currentspritename + CommonData.shuangxiunum.ToString(), "asset.yml"));
                    Ext.LoadCustomSprite(sprite, AbsolutelyPhysicalPath + "/" + CommonData.currentspritename + CommonData.shuangxiunum.ToString(), effectParam, template);
                    if (CommonData.shuangxiusum != 1)
                        CommonData.shuangxiunum++;
                    if (CommonData.shuangxiunum == CommonData.shuangxiusum + 1)
                        CommonData.shuangxiunum = 1;
                    // Returning here keeps any later branch from loading a second folder.
                    return template;
                }
                if (CommonData.shuangxiutype == 2)
                {
                    // The integer Random.Range excludes its upper bound, so this picks from 1 to
                    // sum inclusive.
                    CommonData.shuangxiunum = Random.Range(1, CommonData.shuangxiusum + 1);
                    var effectParam = Fendeno.EffectParam.LoadFromYaml(System.IO.Path.Combine(AbsolutelyPhysicalPath, CommonData.currentspritename + CommonData.shuangxiunum.ToString(), "asset.yml"));
                    Ext.LoadCustomSprite(sprite, AbsolutelyPhysicalPath + "/" + CommonData.currentspritename + CommonData.shuangxiunum.ToString(), effectParam, template);
                    // This stores the index after the random pick, e.g. 3 of 3 gives 3 % 3 + 1 =
                    // 1. That value matters only if a later call uses type 1.
                    CommonData.shuangxiunum = CommonData.shuangxiunum % CommonData.shuangxiusum + 1;
                    return template;
                }
            }
            //衣柜加载 月辉
            if (CommonData.currentspritename == "Shuangxiuyuehui")
            {
                // This uses the same scheme with its own counter and total, sharing only
                // shuangxiutype.
                if (CommonData.shuangxiutype == 1)
                {
                    MelonLoader.MelonLogger.Msg("正在加载:" + AbsolutelyPhysicalPath + "/" + CommonData.currentspritename + CommonData.shuangxiuyuehuinum.ToString());
                    var effectParam = Fendeno.EffectParam.LoadFromYaml(System.IO.Path.Combine(AbsolutelyPhysicalPath, CommonData.currentspritename + CommonData.shuangxiuyuehuinum.ToString(), "asset.yml"));
                    Ext.LoadCustomSprite(sprite, AbsolutelyPhysicalPath + "/" + CommonData.currentspritename + CommonData.shuangxiuyuehuinum.ToString(), effectParam, template);
                    if (CommonData.shuangxiuyuehuisum != 1)
                        CommonData.shuangxiuyuehuinum++;
                    if (CommonData.shuangxiuyuehuinum == CommonData.shuangxiuyuehuisum + 1)
                        CommonData.shuangxiuyuehuinum = 1;
                    return template;
                }
                if (CommonData.shuangxiutype == 2)
                {
                    CommonData.shuangxiuyuehuinum = Random.Range(1, CommonData.shuangxiuyuehuisum + 1);
                    var effectParam = Fendeno.EffectParam.LoadFromYaml(System.IO.Path.Combine(AbsolutelyPhysicalPath, CommonData.currentspritename + CommonData.shuangxiuyuehuinum.ToString(), "asset.yml"));
                    Ext.LoadCustomSprite(sprite, AbsolutelyPhysicalPath + "/" + CommonData.currentspritename + CommonData.shuangxiuyuehuinum.ToString(), effectParam, template);
                    CommonData.shuangxiuyuehuinum = CommonData.shuangxiuyuehuinum % CommonData.shuangxiuyuehuisum + 1;
                    return template;
                }
            }
            // Any other sprite name or type leaves the template with only its particle children
            // hidden.
            return template;
        }
    }
}
