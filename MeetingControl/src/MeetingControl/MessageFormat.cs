/*
 * Enumerates the message format major and minor versions, each with the single value 1.
 */
using System.CodeDom.Compiler;

namespace MeetingControl
{
    public enum MessageFormatMajorVersions
    {
        MajorVersion1 = 1
    }

    public enum MessageFormatMinorVersions
    {
        MinorVersion1 = 1
    }
}
