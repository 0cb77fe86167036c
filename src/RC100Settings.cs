namespace RC600A
{
    using System;
    /// <summary>
    /// Z14418-102 OE RC100 Controller container class
    /// </summary>
    [Serializable]
    public class RC100Settings
    {
        private int Tag;
        /// <summary>
        /// The instance number is kept with the settings, and Serializable means both input values
        /// go along when the object is serialized.
        /// </summary>
        public RC100Settings(int instance)
        {
            Tag = instance;
        }
        /// <summary>
        /// RC100 Input Selector Value for Demodulators 1.
        /// </summary>
        private int intDemod1Input;
        /// <summary>
        /// Any integer is accepted; nothing here checks the selector range.
        /// </summary>
        public int Demod1Input
        {
            get { return intDemod1Input; }
            set { intDemod1Input = value; }
        }

        /// <summary>
        /// RC100 Input Selector Value for Demodulators 2.
        /// </summary>
        private int intDemod2Input;
        public int Demod2Input
        {
            get { return intDemod2Input; }
            set { intDemod2Input = value; }
        }
    }
}
