using System;

namespace UserTypes
{
    /// <summary>
    /// Positions of the demodulator, receiver and combiner cards in Chassis.CardAddress.
    /// </summary>
    public enum DemodRcvr
    {
        DEMOD1, RX_CHAN1, DEMOD2, RX_CHAN2, CMBR1, CMBR1ZERO,
        DEMOD3, RX_CHAN3, DEMOD4, RX_CHAN4, CMBR2, CMBR2ZERO
    }
}
