// Stand-in for the hidden-string decoder of the generated protocol code. The hidden texts are not
// part of this project; each call yields a placeholder made from its key alone, so every name that
// the gRPC service and its methods are built from stays distinct, and server and client agree.
// No text is recovered.
namespace MeetingControl.HashExtensions
{
    public static class StringDecoder
    {
        public static string Decode(string text, int key)
        {
            return "S" + key;
        }
    }
}
