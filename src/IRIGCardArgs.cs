/*
 * Holds the state of an IRIG card: whether it is installed, a date and time, and a lock flag. The
 * constructor sets all three, and the properties read and overwrite them. [Serializable] allows
 * the runtime serializers to persist or transfer instances.
 */
using System;

namespace RC600A {
    [Serializable()]
    public class IRIGCardArgs {
        bool boolCardInstalled;
        DateTime dtDateAndTime;
        bool boolLockStatus;

        public IRIGCardArgs(bool CardInstalled, DateTime DateAndTime, bool LockStatus) { //constructor
            this.boolCardInstalled = CardInstalled;
            this.dtDateAndTime = DateAndTime;
            this.boolLockStatus = LockStatus;
        }

        #region PublicAccessors
        public bool CardInstalled {
            set { boolCardInstalled = value; }
            get { return boolCardInstalled; }
        }
        public DateTime DateAndTime {
            set { dtDateAndTime = value; }
            get { return dtDateAndTime; }
        }
        public bool LockStatus {
            set { boolLockStatus = value; }
            get { return boolLockStatus; }
        }
        #endregion
    }
}
