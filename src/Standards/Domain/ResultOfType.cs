using System.Net;

namespace BlogTipSamples.Standards.Domain
{
    /// <summary>
    /// The outcome of a domain call: an OK result holds Value, an error result holds ErrorType and Message.
    /// </summary>
    public class ResultOfType<T>
    {

        #region properties
        public T Value { get; set; }

        public HttpStatusCode Status { get; set; }

        /// <summary>
        /// Null when Status is OK.
        /// </summary>
        public EErrorType? ErrorType { get; set; }

        public string Message { get; set; }
        #endregion
    }
}
