/*
 * Enumerations for connect options, connection rank, connection type and user-timeout options,
 * each using default int values counted from zero.
 */
using System;

namespace RC600A
{
    public enum ConnectOptions
    {
        RequestPrimary,     // RequestPrimary
        GrantFullCtrl,      // GrantFullCtrl
        GrantStatusOnly,    // GrantStatusOnly
        DenyAll             // DenyAll
    }

    public enum ConnectionRank
    {
        Primary,
        Secondary
    }

    /// <summary>
    /// Only this enum is marked serializable; its values run from RequestPending = 0 to
    /// RemoteLockout = 4, so reordering members changes their numbers.
    /// </summary>
    [Serializable()]
    public enum ConnectionType
    {
        RequestPending,
        FullCtrl,
        StatusOnly,
        None,
        RemoteLockout,
    }

    public enum UserTimeoutOptions
    {
        GrantPrimaryFullCtrl,      // GrantPrimaryFullCtrl
        GrantSecondaryFullCtrl,    // GrantSecondaryFullCtrl
        GrantStatusOnly,           // GrantStatusOnly
        DenyAll                    // DenyAll
    } 
}
