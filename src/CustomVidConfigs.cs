/*
 * Builds a default table of string settings that is kept as one serializable object. The
 * constructor fills a six-entry Mode array and a six-entry AllChannels table. While building that
 * table, it stores each of the six 14-by-8 grids in a named field (Rcvr1 to Rcvr4, Cmbr1, Cmbr2),
 * so each named field and its AllChannels slot start out as the same array object. There are no
 * methods that read or check the data. Callers index the public fields directly and must keep to
 * the shapes the constructor sets up, or indexing past them throws IndexOutOfRangeException.
 */
using System;
using System.Xml.Serialization; 

namespace RC600A
{
    /// <summary>
    /// The attribute marks the type for runtime serialization. XmlSerializer instead needs a public
    /// type with a public parameterless constructor, which the constructor below provides. Every
    /// field is public, so all of them take part in serialization.
    /// </summary>
    [Serializable]
    public class CustomVidConfigs
    {

        /// <summary>
        /// Holds six entries, all "Mixed" by default. Its length equals the number of grids in
        /// AllChannels, but nothing in this class links Mode[i] to AllChannels[i] beyond their
        /// matching positions.
        /// </summary>
        public string [] Mode;
        /// <summary>
        /// Indexed as [grid][row][column] with sizes 6, 14 and 8. For example, AllChannels[0][4][4]
        /// is "7", and it is the very same element as Rcvr1[4][4].
        /// </summary>
        public string [][][] AllChannels;
        /// <summary>
        /// Refers to the same grid as AllChannels[0], so writing Rcvr1[r][c] also changes
        /// AllChannels[0][r][c]. Assigning a new array to either field ends that sharing, and the
        /// two can then drift apart.
        /// </summary>
        public string[][] Rcvr1;
        /// <summary>
        /// Refers to the same grid as AllChannels[1], with the same sharing rule as Rcvr1.
        /// </summary>
        public string[][] Rcvr2;
        /// <summary>
        /// Refers to the same grid as AllChannels[2], with the same sharing rule as Rcvr1.
        /// </summary>
        public string[][] Rcvr3;
        /// <summary>
        /// Refers to the same grid as AllChannels[3], with the same sharing rule as Rcvr1.
        /// </summary>
        public string[][] Rcvr4;
        /// <summary>
        /// Refers to the same grid as AllChannels[4], with the same sharing rule as Rcvr1.
        /// </summary>
        public string[][] Cmbr1;
        /// <summary>
        /// Refers to the same grid as AllChannels[5], with the same sharing rule as Rcvr1.
        /// </summary>
        public string[][] Cmbr2;

        /// <summary>
        /// Each call runs every array creation expression again, so every instance gets its own
        /// fresh arrays. Changing one instance's grids never affects another instance.
        /// </summary>
        public CustomVidConfigs()
        {

            // All six entries start as the same text. A caller that expects a different value in
            // any slot has to set it after construction.
            Mode = new string[6] { "Mixed", "Mixed", "Mixed", "Mixed", "Mixed", "Mixed" };
            // Each element is an assignment expression such as Rcvr1 = new string[][] {...}. It
            // stores the grid in the field and also yields that same reference as the array
            // element. That is why the named fields and the slots share storage. The written order
            // fixes the indexes: Rcvr1 is 0, Rcvr2 is 1, Rcvr3 is 2, Rcvr4 is 3, Cmbr1 is 4 and
            // Cmbr2 is 5. Reordering these lines would silently move a field to a different slot.
            // All six grids hold identical values. Rows 0 to 3 and 10 to 13 repeat "6","6","0","1"
            // twice, rows 4 to 7 end with "7","7","2","3" instead, and rows 8 and 9 repeat
            // "6","7","0","1" twice. Because every grid and row is a separate array, editing one
            // leaves the other five unchanged even though they start equal.
            AllChannels = new string[6][][]{

                Rcvr1 = new string[][] { new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                                                                  
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                          
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                          
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"}},

                Rcvr2 = new string[][] { new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                          
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                          
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"}},

                Rcvr3 = new string[][] { new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                        
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                          
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                          
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"}},

                Rcvr4 = new string[][] { new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                          
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                          
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"}},
                Cmbr1 = new string[][] { new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                        
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                          
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                          
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"}},

                Cmbr2 = new string[][] { new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                       
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                         
                                         new string[]{"6", "6", "0", "1", "7", "7", "2", "3"},                                          
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "7", "0", "1", "6", "7", "0", "1"},
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                         
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"},                                          
                                         new string[]{"6", "6", "0", "1", "6", "6", "0", "1"}}
            };

        }


    }

}
