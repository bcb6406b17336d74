/*
 * Lets a HashAlgorithm be fed in pieces: Append and AppendRange pass bytes through TransformBlock,
 * and FinishHash must come last.
 */
using System;
using System.Security.Cryptography;

namespace MeetingControl.HashExtensions
{
    internal static class HashAlgorithmExtensions
    {
        public static void Append(this HashAlgorithm hasher, byte[] data)
        {
            hasher.TransformBlock(data, 0, data.Length, null, 0);
        }

        public static void AppendRange(this HashAlgorithm hasher, byte[] data, int offset, int len)
        {
            hasher.TransformBlock(data, offset, len, null, 0);
        }

        public static byte[] FinishHash(this HashAlgorithm hasher)
        {
            // An empty final block completes the hash, after which Hash is readable.
            hasher.TransformFinalBlock(Array.Empty<byte>(), 0, 0);
            return hasher.Hash;
        }
    }
}
