/*
 * Defines WCF message contracts for file download, delete and streamed transfer. The request and
 * response classes carry the file name and, in responses, an ExceptionMessage string in the body
 * for error text. RemoteFileInfo instead sends the file name and exception text as MustUnderstand
 * headers and puts the content in the body as its only member, a Stream. That layout is what WCF
 * streamed transfer requires. Because the headers are marked MustUnderstand, an endpoint that does
 * not process them rejects the message. RemoteFileInfo owns its stream and closes it on Dispose.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;
    using System.IO;
    using System.ServiceModel;

    #region Download

    /// <summary>
    /// A Download Request
    /// </summary>
    [MessageContract]
    public class DownloadRequest {
        /// <summary>
        /// The file name requested to be downloaded.
        /// </summary>
        [MessageBodyMember]
        public string FileName;

        /// <summary>
        /// Overrides the service's default behavior whereby for Download, it does not
        /// download files that are flagged as "Temporary". Temporary files get 
        /// downloaded when this value is set to true.
        /// </summary>
        [MessageBodyMember]
        public bool OverrideDefaultDownloadBehavior;
    }

    /// <summary>
    /// Upload Response
    /// </summary>
    [MessageContract]
    public class UploadResponse {
        /// <summary>
        /// The file name uploaded
        /// </summary>
        [MessageBodyMember]
        public string FileName;

        /// <summary>
        /// Exceptions from upload
        /// </summary>
        [MessageBodyMember]
        public string ExceptionMessage;

        /// <summary>
        /// Upload response message
        /// </summary>
        [MessageBodyMember]
        public string UploadResponseMessage;
    }

    /// <summary>
    /// Download Response
    /// </summary>
    [MessageContract]
    public class DownloadResponse {
        /// <summary>
        /// The downloaded FIle name
        /// </summary>
        [MessageBodyMember]
        public string FileName;

        /// <summary>
        /// Exceptions from download
        /// </summary>
        [MessageBodyMember]
        public string ExceptionMessage;
    }

    #endregion

    #region Delete

    /// <summary>
    /// A Delete Request
    /// </summary>
    [MessageContract]
    public class DeleteRequest {
        /// <summary>
        /// The file name requested to be deleted.
        /// </summary>
        [MessageBodyMember]
        public string FileName;
    }

    /// <summary>
    /// Delete Response
    /// </summary>
    [MessageContract]
    public class DeleteResponse {
        /// <summary>
        /// The deleted FIle name
        /// </summary>
        [MessageBodyMember]
        public string FileName;

        /// <summary>
        /// Exceptions from delete
        /// </summary>
        [MessageBodyMember]
        public string ExceptionMessage;
    }

    #endregion

    /// <summary>
    /// Remote File Info
    /// </summary>
    [MessageContract]
    public class RemoteFileInfo : IDisposable {
        /// <summary>
        /// File Name
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string FileName;

        /// <summary>
        /// Got Exception
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string ExceptionMessage;

        /// <summary>
        /// The Remote File Stream
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public System.IO.Stream FileByteStream;

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose() {
            // The null check together with the reset below means a second Dispose call does
            // nothing instead of closing the stream again.
            if (FileByteStream != null) {
                // Disposing the message closes the content stream, including a stream the caller
                // handed in. Any reading of the content must therefore finish before Dispose is
                // called.
                FileByteStream.Close();
                // Clearing the field stops a repeat Close, and later code sees null rather than a
                // closed stream.
                FileByteStream = null;
            }
        }
    }
}
