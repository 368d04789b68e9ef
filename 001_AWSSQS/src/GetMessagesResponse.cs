/*
 * Adds the received messages; whenever GetSQSMessages sets Error, it leaves MessageList null.
 */
using System.Collections.Generic;

namespace AWS_SQS
{    
    public class GetMessagesResponse:BaseResponse
    {
        /// <summary>
        /// Properties
        /// </summary>
        public List<SQSMessage> MessageList { get; set; }
    }
}
