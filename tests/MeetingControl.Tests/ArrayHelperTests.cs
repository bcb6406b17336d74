/*
 * Checks that SpliteMemoryStreamAsync cuts a byte array into streams of the given size, with a
 * shorter last one, and gives null for an empty array.
 */
using System.Linq;
using System.Threading.Tasks;
using MeetingControl.Helpers;
using Xunit;

namespace MeetingControl.Tests
{
    public class ArrayHelperTests
    {
        [Fact]
        public async Task Splits_into_chunks_and_gives_null_for_empty_input()
        {
            var chunks = await ArrayHelper.SpliteMemoryStreamAsync(Enumerable.Range(0, 10).Select(i => (byte)i).ToArray(), 4);
            // Ten bytes in chunks of four give lengths 4, 4 and 2, and the last chunk holds bytes
            // 8 and 9.
            Assert.Equal(new long[] { 4, 4, 2 }, chunks.Select(c => c.Length));
            Assert.Equal(new byte[] { 8, 9 }, chunks[2].ToArray());

            Assert.Null(await ArrayHelper.SpliteMemoryStreamAsync(new byte[0], 4));
        }
    }
}
