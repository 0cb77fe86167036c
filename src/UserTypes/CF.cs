using System;

namespace UserTypes
{
    /// <summary>
    /// Structure for filter settings
    /// </summary>
    [Serializable]
    public struct CF
    {
        /// <summary>
        /// Being a struct, a default CF has boolON false and intValue 0, and copies are independent
        /// values.
        /// </summary>
        public Boolean boolON;
        public Int32 intValue;

        /// <summary>
        /// Construstor for CF structure
        /// </summary>
        /// <param name="ON">ON/OFF value</param>
        /// <param name="Value">Parameter value</param>
        public CF(bool ON, int Value)
        {
            this.boolON = ON;
            this.intValue = Value;
        }
    }
}
