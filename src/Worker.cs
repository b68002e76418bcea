using UnityEngine;

namespace Torvera
{
    /// <summary>
    /// Reworks a template from the files in AbsolutelyPhysicalPath
    /// </summary>
    public abstract class Worker
    {
        public string AbsolutelyPhysicalPath;

        public abstract GameObject Rework(GameObject template);
    }
}
