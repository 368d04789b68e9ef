/*
 * Extends the event record with the queue's message ID, raw body and receipt handle, all set by
 * GetSQSMessages.
 */
namespace AWS_SQS
{
    public class SQSMessage : PelleRaEventDetails
    {
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("MessageID")]
        public string MessageID { get; set; }

        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("Body")]
        public string Body { get; set; }

        /// <summary>
        /// DeleteSQSMessage takes this handle to remove the message once it has been handled.
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("ReceiptHandle")]
        public string ReceiptHandle { get; set; }
    }
}
