/*
 * Checks that disposing a RemoteFileInfo twice closes its stream only once and clears
 * FileByteStream.
 */
using System.IO;
using Xunit;

namespace PELTANIX.VUE.Common.Entities.Tests
{
    public class RemoteFileInfoTests
    {
        private class CountingStream : MemoryStream
        {
            /// <summary>
            /// Counts Close calls; Stream.Dispose also goes through Close.
            /// </summary>
            public int Closes;

            public override void Close()
            {
                this.Closes++;
                base.Close();
            }
        }

        [Fact]
        public void DisposeClosesTheStreamOnce()
        {
            var stream = new CountingStream();
            var file = new RemoteFileInfo { FileName = "a.txt", FileByteStream = stream };

            file.Dispose();
            // The second Dispose must not close the stream again.
            file.Dispose();

            Assert.Equal(1, stream.Closes);
            Assert.Null(file.FileByteStream);
        }
    }
}
