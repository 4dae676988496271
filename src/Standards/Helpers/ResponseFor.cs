/*
 * Builds ResultOfType outcomes: AsOK wraps a value with status OK, and AsHttp404 records a
 * NotFound error with its type and message.
 */
using System.Net;
using BlogTipSamples.Standards.Domain;

namespace BlogTipSamples.Standards.Helpers
{
    public static class ResponseFor<T>
    {

        #region public functions

        public static ResultOfType<T> AsOK(T value)
        {
            return new ResultOfType<T> { Value = value, Status = HttpStatusCode.OK };
        }

        public static ResultOfType<T> AsHttp404(EErrorType errorType, string message)
        {
            // Value stays at default(T), which is null for reference types.
            return new ResultOfType<T> { Status = HttpStatusCode.NotFound, ErrorType = errorType, Message = message };
        }

        #endregion
    }
}
