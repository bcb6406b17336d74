/*
 * Splits a byte array into consecutive chunks of a given size, each copied into its own
 * MemoryStream; the last chunk may be shorter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace MeetingControl.Helpers
{
    public static class ArrayHelper
    {
        #region Public Methods

        /// <summary>
        /// Method to split an array into small memory stream arrays.
        /// </summary>
        /// <param name="byteArray">Source array.</param>
        /// <param name="subArrayLength">Small array length.</param>
        /// <returns>List of small arrays.</returns>
        public static async Task<List<MemoryStream>> SpliteMemoryStreamAsync(byte[] byteArray, int subArrayLength)
        {
            try
            {
                // Null or empty input yields null, not an empty list.
                if (byteArray == null || byteArray.Length == 0)
                    return null;

                List<MemoryStream> arrayList = new List<MemoryStream>();

                MemoryStream tmpStream = null;

                int i;

                // The loop leaves the tail for the step below: 10 bytes in chunks of 4 gives
                // chunks at 0 and 4, ending with i at 8.
                for (i = 0; i < byteArray.Length - subArrayLength; i += subArrayLength)
                {
                    tmpStream = new MemoryStream();
                    await tmpStream.WriteAsync(byteArray, i, subArrayLength);
                    arrayList.Add(tmpStream);
                    tmpStream = null;
                }

                // Writes the remaining bytes; with 8 bytes in chunks of 4 the loop stops at 4, so
                // this writes the second full chunk.
                if (i != byteArray.Length)
                {
                    tmpStream = new MemoryStream();
                    await tmpStream.WriteAsync(byteArray, i, byteArray.Length - i);
                    arrayList.Add(tmpStream);
                    tmpStream = null;
                }

                return arrayList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
