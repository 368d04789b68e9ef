/*
 * Describes one queued event in two layers of string properties. The lowercase properties, such as
 * branch_id, job_id and canceler_user_id, are the ones SQSClient reads after it deserializes a
 * message body into this type, and each has an empty VendorNode. The properties marked
 * ResponseType carry a VendorNode naming a source key and are filled by SQSClient on the derived
 * SQSMessage from those lowercase values, some of them reshaped on the way. mkt_id is the one
 * field in neither role: it is copied across unchanged without a ResponseType mark.
 */
using System;

namespace AWS_SQS
{
    /// <summary>
    /// Most of the descriptive attribute texts are a single space. The exceptions are
    /// VendorComments on VendorOfficeCode and CancelTypeId, which hold lists of numeric codes, and
    /// ZalreRoComments on EventDateTime and VendorWoPositionId, which describe output shapes.
    /// VendorWoPositionId is built by joining job_id and job_instance with '#', so "77" and "3"
    /// become "77#3". EventDateTime is not a copy of event_datetime but the result of passing it
    /// through SQSClient.GetESTTime. On an instance produced by deserialization alone, the
    /// ResponseType properties are never read, so they matter only on SQSMessage.
    /// </summary>
    public class PelleRaEventDetails
    {
        /// <summary>
        /// mkt_id
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string mkt_id { get; set; }

        /// <summary>
        /// Customer No
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("ent_id")]
        public string VendorCustomerNo { get; set; }

        /// <summary>
        /// Customer No
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string ent_id { get; set; }

        /// <summary>
        /// Office Code
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments("Worker Profile Update = 5\nOrder Committed by Worker = 10\nOrder Assigned to Worker = 12\nAssignement Cancelled = 13\nShift Start(Worker Clock In) = 14\nShift Break Start(Worker Clock Out for Break) = 15\nShift Break End(Worker Clock In from Break) = 16\nShift Complete = 17\nShift Verified = 18\r\n")]
        [VendorRequired(" ")]
        [VendorNode("branch_id")]
        public string VendorOfficeCode { get; set; }

        /// <summary>
        /// Office Code
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string branch_id { get; set; }

        /// <summary>
        /// Event Type ID
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("event_type")]
        public string EventTypeId { get; set; }
        /// <summary>
        /// Event Type
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string event_type { get; set; }

        /// <summary>
        /// Order Clock Related TS
        /// </summary>
        [ResponseType]
        [ZalreRoComments("mm/dd/yyyy hh:mm:ss AM/PM")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("event_datetime")]
        public string EventDateTime { get; set; }
        /// <summary>
        /// Order Clock Related TS
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string event_datetime { get; set; }

        /// <summary>
        /// WO Position ID
        /// </summary>
        [ResponseType]
        [ZalreRoComments("job_id#job_instance")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("job_id")]
        public string VendorWoPositionId { get; set; }

        /// <summary>
        /// job_id
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string job_id { get; set; }

        /// <summary>
        /// job_instance
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string job_instance { get; set; }
        /// <summary>
        /// Employee ID
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("provider_id")]
        public string VendorEmployeeId { get; set; }
        /// <summary>
        /// Employee ID
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string provider_id { get; set; }
        /// <summary>
        /// Shift Request ID
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("request_id")]
        public string ShiftRequestId { get; set; }
        /// <summary>
        /// Shift Request ID
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string request_id { get; set; }
        /// <summary>
        /// Cancel Type ID
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments("Cancel By Admin = 1\nCancel By Requester = 4\nCancel By Provider = 5\r\n")]
        [VendorRequired(" ")]
        [VendorNode("cancel_type")]
        public string CancelTypeId { get; set; }
        /// <summary>
        /// Cancel Type
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string cancel_type { get; set; }
        /// <summary>
        /// Cancel User ID
        /// </summary>
        [ResponseType]
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("cancel_user_id")]
        public string CancelUserId { get; set; }
        /// <summary>
        /// Cancel User ID
        /// </summary>
        [ZalreRoComments(" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string canceler_user_id { get; set; }
    }
}
