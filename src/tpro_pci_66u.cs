/*
 * Wraps a native timing-board library loaded from tpro.dll through P/Invoke, exposing open, close,
 * a time-and-date read and a sync-lock check. open must run first: it fills the Board struct from
 * the native handle, and every later call passes Board by reference. Date and Time are reused
 * buffers that the native calls fill in. Native failures come back as byte status codes.
 * Exceptions from loading or calling the DLL are caught and become DLL_IMPORT_ERROR, a zero
 * DateTime or an unlocked result.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RC600A
{
    public class tpro_pci_66u
    {
        /// <summary>
        /// Status codes returned by the native calls, where 0 is success. DLL_IMPORT_ERROR does not
        /// come from the library; it is set here when a call throws.
        /// </summary>
        public const Byte TPRO_SUCCESS = (Byte)(0);              /* normal status        */
        public const Byte TPRO_HANDLE_ERR = (Byte)(1);           /* invalid handle error */
        public const Byte TPRO_OBJECT_ERR = (Byte)(2);           /* invalid object       */
        public const Byte TPRO_CLOSE_HANDLE_ERR = (Byte)(3);     /* device close fail    */
        public const Byte TPRO_DEVICE_NOT_OPEN_ERR = (Byte)(4);  /* device has not opned */
        public const Byte TPRO_INVALID_BOARD_TYPE_ERR = (Byte)(5);     /* invalid board type   */
        public const Byte TPRO_FREQ_ERR = (Byte)(6);                    /* invalid frequency    */
        public const Byte TPRO_YEAR_PARM_ERR = (Byte)(7);               /* invalid year         */
        public const Byte TPRO_DAY_PARM_ERR = (Byte)(8);                /* invalid day          */
        public const Byte TPRO_HOUR_PARM_ERR = (Byte)(9);               /* invalid hour         */
        public const Byte TPRO_MIN_PARM_ERR = (Byte)(10);               /* invalid minute       */
        public const Byte TPRO_SEC_PARM_ERR = (Byte)(11);               /* invalid second       */
        public const Byte TPRO_DELAY_PARM_ERR = (Byte)(12);             /* invalid delay value  */
        public const Byte TPRO_TIMEOUT_ERR = (Byte)(13);                /* timeout error        */
        public const Byte TPRO_COMM_ERR = (Byte)(14);                   /* communication error  */
        public const Byte TPRO_DEV_BUSY = (Byte)(15);                   /* device busy          */
        public const Byte DLL_IMPORT_ERROR = (Byte)(255);

        private const int TPRO_FIRMWARE_LENGTH = 4;
        private const int TPRO_DRV_VERSION_LENGTH = 7;
        private const int TPRO_DISABLE_SYNC = 0;
        private const int TPRO_ENABLE_SYNC = 1;
        private const int TPRO_SYNC_STAT_FREE = 0;

        /// <summary>
        /// Uses the default sequential layout, so field order and types must match what the native
        /// library writes, since open copies this struct straight from the handle's memory.
        /// </summary>
        private struct TPRO_BoardObj
        {
            public IntPtr hDevice;
            public ushort options;
            public Byte slotPosition;
        }

        private struct TPRO_DateObj
        {
            public ushort year;
            public byte month;
            public byte day;
        }

        /// <summary>
        /// Filled in place by TPRO_getTime; ReadTime uses only secsDouble, minutes and hours from
        /// it.
        /// </summary>
        public struct TPRO_TimeObj
        {
            public double secsDouble;
            public Byte seconds;
            public Byte minutes;
            public Byte hours;
            public ushort days;
            public ushort year;
            public ushort sync;
        }

        private TPRO_BoardObj Board;
        private TPRO_DateObj Date;
        private TPRO_TimeObj Time;

        private StringBuilder Board_Name;

        [DllImport("tpro.dll")]
        private static extern Byte TPRO_open(ref IntPtr hnd, StringBuilder deviceName);

        [DllImport("tpro.dll")]
        private static extern Byte TPRO_close(ref TPRO_BoardObj hnd);

        [DllImport("tpro.dll")]
        private static extern Byte TPRO_getDate(ref TPRO_BoardObj hnd, ref TPRO_DateObj Datep);

        [DllImport("tpro.dll")]
        private static extern Byte TPRO_getTime(ref TPRO_BoardObj hnd, ref TPRO_TimeObj Timep);

        [DllImport("tpro.dll")]
        private static extern Byte TPRO_synchControl(ref TPRO_BoardObj hnd, ref Byte enbp);

        [DllImport("tpro.dll")]
        private static extern Byte TPRO_synchStatus(ref TPRO_BoardObj hnd, ref Byte status);

        public tpro_pci_66u()
        {
            Board = new TPRO_BoardObj();
            Date = new TPRO_DateObj();
            Time = new TPRO_TimeObj();

            // Device name handed to TPRO_open in open.
            Board_Name = new StringBuilder("TPROpci0");
        }

        public Byte open()
        {
            IntPtr hnd = IntPtr.Zero;
            Byte status = TPRO_SUCCESS;
            Byte enbp = TPRO_ENABLE_SYNC;

            try
            {
                status = TPRO_open(ref hnd, Board_Name);
                // Copies the native board object that hnd points to into Board, which all later
                // calls pass by reference.
                Board = (TPRO_BoardObj)Marshal.PtrToStructure(hnd, typeof(TPRO_BoardObj));
            }
            catch
            {
                // Reached when the DLL cannot be loaded or either call throws; Board then keeps
                // its earlier value.
                status = DLL_IMPORT_ERROR;
            }

            if (status == TPRO_SUCCESS)
            {
                // Enables sync only after a successful open.
                TPRO_synchControl(ref Board, ref enbp);
            }

            return status;
        }

        public void close()
        {
            try
            {
                // Any exception from the native close is swallowed, so close never throws.
                TPRO_close(ref Board);
            }
            catch
            {
                return;
            }
        }

        public System.DateTime ReadTime
        {
            get
            {
                System.DateTime sysDT = new DateTime(0);
                byte error;

                try
                {
                    error = TPRO_getTime(ref Board, ref Time);
                }
                catch
                {
                    error = 255;
                    return sysDT;
                }

                // If the time read fails, the bare year-1 midnight value is returned.
                if (error == 0)
                {
                    // Convert seconds into ticks if they are valid
                    sysDT = sysDT.AddTicks((long)(Time.secsDouble * 10000000));

                    // Add minutes and hours
                    sysDT = sysDT.AddMinutes(Time.minutes);
                    // For secsDouble 12.5, minutes 30 and hours 14, the ticks come to 125,000,000
                    // (12.5 s), giving 14:30:12.5 on day 1 of year 1.
                    sysDT = sysDT.AddHours(Time.hours);
                }
                else
                {
                    return sysDT;
                }

                try
                {
                    error = TPRO_getDate(ref Board, ref Date);
                }
                catch
                {
                    error = 255;
                    return sysDT;
                }

                // If the date read fails, the time of day on year 1 is returned unchanged.
                if (error == 0)
                {
                    // Each part is added as an offset from year 1, month 1, day 1. So year 3,
                    // month 2, day 10 adds 2 years, 1 month and 9 days to land on that date, and a
                    // zero part adds nothing.
                    if (Date.year > 0)
                    {
                        sysDT = sysDT.AddYears(Date.year - 1);
                    }

                    if (Date.month > 0)
                    {
                        sysDT = sysDT.AddMonths(Date.month - 1);
                    }

                    if (Date.day > 0)
                    {
                        sysDT = sysDT.AddDays(Date.day - 1);
                    }
                }

                return sysDT;     
            }
        }

        public bool isLocked
        {
            get
            {
                // Stays 0 when the native call throws, so a failure reads as not locked.
                byte status = 0;

                try
                {
                    TPRO_synchStatus(ref Board, ref status);
                }
                catch
                { }

                // Any nonzero status, not just one specific value, counts as locked.
                if (status != TPRO_SYNC_STAT_FREE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            
        }
    }
}
