/*
 * Enumerates response error codes; None is zero, so it is the enum's default value.
 */
namespace MeetingControl
{
    public enum ResponseErrorCodes
    {
        None,
        Unknown,
        VersionIncompatible,
        InvalidHeader,
        NullHeader,
        NullResponse,
        UnauthenciatedRequest,
        PremiumUpgradeInProgress
    }
}
