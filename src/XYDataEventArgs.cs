/*
 * Bundles short sample arrays with an address string: plain X and Y arrays, jagged Xeye and Yeye
 * arrays, or both, depending on which constructor is used.
 */
namespace RC600A
{
    public class XYDataEventArgs
    {
        public XYDataEventArgs(short[] x, short[] y, short[][] xeye, short[][] yeye, string address)
        {
            X = x;
            Y = y;
            Xeye = xeye;
            Yeye = yeye;
            Address = address;
        }
        /// <summary>
        /// Xeye and Yeye stay null here, as do X and Y in the next constructor, so readers must
        /// check for null.
        /// </summary>
        public XYDataEventArgs(short[] x, short[] y, string address)
        {
            X = x;
            Y = y;
            Address = address;
        }
        public XYDataEventArgs(short[][] xeye, short[][] yeye, string address)
        {
            Xeye = xeye;
            Yeye = yeye;
            Address = address;
        }

        public short[] X { get; set; }

        public short[] Y { get; set; }

        public string Address { get; set; }

        public short[][] Xeye { get; set; }

        public short[][] Yeye { get; set; }
    }
}
