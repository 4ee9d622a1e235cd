// Stand-in for the video management host's unit driver SDK (no registry serves it): the response
// that a driver fills while it runs a host call. Only the members the project's files use.
using System;
using UnitDriverCommon;

namespace UnitDriverBase
{
    public class ResponseMsg
    {
        public ResponseMsg(ResponseParams responseParams)
        {
            ResponseParams = responseParams;
        }

        public ResponseParams ResponseParams { get; set; }

        /// <summary>The exception behind the error, when one was caught.</summary>
        public Exception Exception { get; set; }

        public bool IsOk()
        {
            return ResponseParams.StatusCode == StatusCode.Ok;
        }

        /// <summary>Keeps the first error: the code and details are set only while the status is Ok.</summary>
        public void SetErrorInfo(StatusCode statusCode, string details)
        {
            if (IsOk())
            {
                ResponseParams.StatusCode = statusCode;
                ResponseParams.StatusDetails = details;
            }
        }

        public void SetErrorEntityNotFound(Guid entityGuid)
        {
            SetErrorInfo(StatusCode.NotFound, String.Format("Entity {0} not found", entityGuid.ToString("B")));
        }

        public void ResetToOkStatus()
        {
            ResponseParams.StatusCode = StatusCode.Ok;
            ResponseParams.StatusDetails = "";
        }
    }

    /// <summary>An error that carries the status code it stands for.</summary>
    public class ResponseMsgException : Exception
    {
        public ResponseMsgException(StatusCode statusCode, string message)
            : base(message)
        {
            StatusCode = statusCode;
        }

        public StatusCode StatusCode { get; private set; }
    }
}
