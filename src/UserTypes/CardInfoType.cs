/*
 * Holds one card's upper and lower address, display name and version string, each readable and
 * writable through a matching property. The constructor derives the name from the lower address:
 * zero keeps the given name, and any other value adds a "PC" prefix.
 */
using System;

namespace UserTypes
{
    /// <summary>
    /// Card Info Structure
    /// </summary>
    [System.Serializable]
    public class CardInfoType
    {
        private int intUpperAddr;
        private int intLowerAddr;
        private string strName;
        private string strVersion;
        /// <summary>
        /// Construstor for CardInfoType structure
        /// </summary>
        /// <param name="UpperAddr"> Upper Address</param>
        /// <param name="LowerAddr"> Lower Address</param>
        /// <param name="Name">Card Unit Name</param>
        public CardInfoType(Int32 UpperAddr, Int32 LowerAddr, string Name)
        {
            intUpperAddr = UpperAddr;
            intLowerAddr = LowerAddr;
            // For example, LowerAddr 3 with Name "Io" gives "PCIo", while LowerAddr 0 gives "Io".
            if (LowerAddr==0)
            {
                strName = Name;
            }
            else
            {
                strName =  "PC" + Name;
            }
            // This check runs after the prefixing, so the name "DvCmbPrPtD" stays unprefixed
            // whatever LowerAddr is.
            if (Name == "DvCmbPrPtD")
            {
                strName = Name;
            }
            // Version starts as "x.xx" and changes only through the Version setter.
            strVersion = "x.xx";
        }

        public int UpperAddr
        {
            get { return intUpperAddr; }
            set { intUpperAddr = value; }
        }

        public int LowerAddr
        {
            get { return intLowerAddr; }
            set { intLowerAddr = value; }
        }

        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }

        public string Version
        {
            get { return strVersion; }
            set { strVersion = value; }
        }
    }
}
