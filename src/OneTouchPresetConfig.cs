/*
 * Ten name strings defaulting to "None", paired with ten SystemSettings slots that start as null.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
    #region OneTouchPreset Class
    [Serializable]
    public class OneTouchPresetConfig
    {
        public string[] strFileNames = new string[10] { "None", "None", "None", "None", "None", "None", "None", "None", "None", "None" };
        public SystemSettings[] sysSettings = new SystemSettings[10];
    }
    #endregion
}
