/*
 * Base result type: Error holds failure text and stays null after a successful call.
 */
namespace AWS_SQS
{
    public class BaseResponse
    {
        /// <summary>
        /// Properties
        /// </summary>
        public string Error { get; set; }
    }
}
