/*
 * Reports an operation's outcome through a success flag, a failure message and extra flags. The
 * constructor used decides whether it starts as success or failure.
 */
using SharedClass.Enums;

namespace SharedClass.Models
{
    public class OperationResult
    {
        public OperationResult()
        {
            this.IsSuccess = true;
        }

        /// <summary>
        /// Passing a message marks failure. The parameterless constructor marks success. Every
        /// other flag keeps its default of false or null.
        /// </summary>
        public OperationResult(string failMessage)
        {
            this.IsSuccess = false;
            this.FailMessage = failMessage;
        }

        public bool IsSuccess { get; set; }
        public bool NeedReLogin { get; set; }
        public string FailMessage { get; set; }
        public object Tag { get; set; }
        public string CustomizeErrorCode { get; set; }
        public EnmMessageType MessageType { get; set; }
        public bool IsAuthorization { get; set; }
        public bool IsExternal { get; set; }
        public bool IsSkip { get; set; }
    }
}
