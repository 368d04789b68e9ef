/*
 * Receives messages from an Amazon SQS queue, turns each JSON body into an event record, and
 * deletes messages by receipt handle. Each public call builds a fresh client from GetSQSConfig and
 * GetSQSClient with the caller's keys and blocks on the SDK's async method. Failures are reported
 * through a response object's Error text instead of being thrown. GetSQSMessages stores each
 * message's receipt handle on its SQSMessage, and a later DeleteSQSMessage call needs that handle
 * to remove the message from the queue.
 */
using Amazon.Runtime;
using Amazon.SQS;
using RestAPI.Utility;
using System;
using System.Diagnostics;
using System.Net;
using Amz = Amazon.SQS.Model;


namespace AWS_SQS
{
    public class SQSClient
    {
        /// <summary>
        /// Every client is built against this one endpoint, whatever region the queue URL names:
        /// the SQSServiceURL setting, else AWS's us-east-1 endpoint.
        /// </summary>
        private string _serviceURL = System.Configuration.ConfigurationManager.AppSettings["SQSServiceURL"] ?? "http://sqs.us-east-1.amazonaws.com";

        public AmazonSQSConfig GetSQSConfig()
        {
            AmazonSQSConfig sqsConfig = new AmazonSQSConfig();
            sqsConfig.ServiceURL = _serviceURL;
            return sqsConfig;
        }

        /// <summary>
        /// No client is cached; the keys are supplied per call, so one SQSClient instance can work
        /// with queues under different credentials.
        /// </summary>
        public AmazonSQSClient GetSQSClient(AmazonSQSConfig sqsConfig, string accessKey, string secretKey)
        {
            AmazonSQSClient sqsClient = new AmazonSQSClient(new BasicAWSCredentials(accessKey, secretKey), sqsConfig);
            return sqsClient;
        }

        /// <summary>
        /// The result is one of two shapes: a MessageList with Error left null, where the list may
        /// be empty, or an Error with MessageList null. Callers should test Error before using the
        /// list.
        /// </summary>
        public GetMessagesResponse GetSQSMessages(string queueURL, string accessKey, string secretKey, string maxNumberOfMessages, string visibilityTimeOut,
                 string waitTimeInSeconds)
        {
            GetMessagesResponse response = null;
            AmazonSQSClient sqsClient = GetSQSClient(GetSQSConfig(), accessKey, secretKey);
            // The count arguments arrive as text, and any that fail to parse fall back to
            // defaults: a 20-second wait, 10 messages and a 30-second visibility timeout. For
            // example "abc" gives 10 messages while "5" gives 5. Values that do parse are sent
            // unchecked, so one the service refuses ends up as Error through the catch.
            Amz.ReceiveMessageRequest receiveMessageRequest = new Amz.ReceiveMessageRequest()
            {
                AttributeNames = { "SentTimestamp" },
                MessageAttributeNames = { "All" },
                QueueUrl = queueURL,
                WaitTimeSeconds = Int32.TryParse(waitTimeInSeconds, out int waitTime)? waitTime : 20,
                MaxNumberOfMessages =Int32.TryParse(maxNumberOfMessages, out int messagesCount)? messagesCount : 10,
                VisibilityTimeout = Int32.TryParse(visibilityTimeOut, out int visibilityTimeout)? visibilityTimeout : 30
            };

            try
            {
               
                // WaitTimeSeconds makes this a long poll, so on an empty queue the calling thread
                // can block for up to that many seconds.
                Amz.ReceiveMessageResponse receiveMessageResponse = sqsClient.ReceiveMessageAsync(receiveMessageRequest).GetAwaiter().GetResult();
                if (receiveMessageResponse == null)
                {
                    response = new GetMessagesResponse()
                    {
                        Error = "Error retrieving new events"
                    };
                }
                else
                {
                    response = new GetMessagesResponse()
                    {
                        MessageList = new System.Collections.Generic.List<SQSMessage>()
                    };

                    // A queue with nothing waiting produces an empty, non-null MessageList rather
                    // than an Error.
                    if (receiveMessageResponse?.Messages != null && receiveMessageResponse.Messages.Count > 0)
                    {
                        foreach (var message in receiveMessageResponse.Messages)
                        {
                            // A blank body gives null details, so every mapped field becomes null
                            // through ?. except two: VendorWoPositionId becomes "" and
                            // EventDateTime becomes a formatted minimum date.
                            PelleRaEventDetails pelleRaEventDetails = !string.IsNullOrWhiteSpace(message.Body) ? JSONUtility.Deserialize<PelleRaEventDetails>(message.Body) : null;
                            // A blank job_id gives "" even when job_instance is set. A null
                            // job_instance still joins, so "77" with null gives "77#".
                            response.MessageList.Add(new SQSMessage()
                            {
                                MessageID = message.MessageId,
                                Body = message.Body,
                                ReceiptHandle = message.ReceiptHandle,
                                VendorOfficeCode = pelleRaEventDetails?.branch_id,
                                CancelUserId = pelleRaEventDetails?.canceler_user_id,
                                CancelTypeId = pelleRaEventDetails?.cancel_type,
                                VendorCustomerNo = pelleRaEventDetails?.ent_id,
                                EventDateTime = GetESTTime(pelleRaEventDetails?.event_datetime),
                                EventTypeId = pelleRaEventDetails?.event_type,
                                VendorWoPositionId = !string.IsNullOrWhiteSpace(pelleRaEventDetails?.job_id) ? pelleRaEventDetails?.job_id + "#" + pelleRaEventDetails?.job_instance : "",
                                mkt_id = pelleRaEventDetails?.mkt_id,
                                VendorEmployeeId = pelleRaEventDetails?.provider_id,
                                ShiftRequestId = pelleRaEventDetails?.request_id
                            });
                        };
                    }
                }
            }
            catch (Exception ex)
            {
               // The innermost exception's message is reported because it usually states the
               // underlying cause. Any messages already added are discarded, since the whole
               // response is replaced.
               response = new GetMessagesResponse()
               {
                    Error = ex.GetBaseException()?.Message ?? ex.Message
               };
            }
            return response;
        }

        /// <summary>
        /// A missing or unparseable date parses as DateTime.MinValue and is still converted, so the
        /// result is a formatted minimum date rather than an error. A time with a zone or offset is
        /// first brought to UTC; one without is taken as UTC.
        /// </summary>
        private string GetESTTime(string dateText)
        {
            DateTime.TryParse(dateText, null, System.Globalization.DateTimeStyles.AdjustToUniversal, out DateTime input);
            input = ConvertUTCtoEST(input);
            return ConvertTimeStampToString(input);
        }

        public static DateTime ConvertUTCtoEST(DateTime startDate)
        {
            // This is a Windows time-zone ID, and on a host whose zone database lacks it
            // FindSystemTimeZoneById throws. The zone follows daylight saving despite its name, so
            // 12:00 UTC becomes 07:00 in winter and 08:00 in summer.
            string est = "Eastern Standard Time";
            startDate = TimeZoneInfo.ConvertTimeFromUtc(startDate, TimeZoneInfo.FindSystemTimeZoneById(est));
            return startDate;
        }

        public string ConvertTimeStampToString(DateTime date)
        {
            // In a custom format ':' stands for the current culture's time separator, so the
            // output depends on the thread culture. HH gives a zero-padded 24-hour clock.
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// The receipt handle must come from an earlier receive on the same queue. Error is null
        /// only when the service answers with HTTP 200; otherwise it holds fixed text or the
        /// exception's own message.
        /// </summary>
        public BaseResponse DeleteSQSMessage(string queueURL, string accessKey, string secretKey, string receiptHandle)
        {
            BaseResponse deleteMessageResponse = null;
            AmazonSQSClient sqsClient = GetSQSClient(GetSQSConfig(), accessKey, secretKey);
            Amz.DeleteMessageRequest deleteMessageRequest = new Amz.DeleteMessageRequest();
            deleteMessageRequest.QueueUrl = queueURL;
            deleteMessageRequest.ReceiptHandle = receiptHandle;

            try
            {
                Amz.DeleteMessageResponse deleteResponse = sqsClient.DeleteMessageAsync(deleteMessageRequest).GetAwaiter().GetResult();

                if (deleteResponse == null)
                {
                    deleteMessageResponse = new GetMessagesResponse()
                    {
                        Error = "Error deleting SQS message"
                    };
                }
                else
                {
                    deleteMessageResponse = new BaseResponse()
                    {
                        Error = deleteResponse?.HttpStatusCode == HttpStatusCode.OK ? null : "Error deleting SQS message"
                    };
                }
            }
            catch (Exception ex)
            {
                deleteMessageResponse = new BaseResponse()
                {
                    Error = ex.Message
                };
            }
            return deleteMessageResponse;

        }

        /// <summary>
        /// Debug.WriteLine calls are compiled only when DEBUG is defined, so in a release build
        /// this method writes nothing.
        /// </summary>
        private void ProcessMessage(Amz.Message message)
        {
            Debug.WriteLine("Message ID '" + message.MessageId + "':");
            Debug.WriteLine("  Body: " + message.Body);
            Debug.WriteLine("  Receipt handle: " + message.ReceiptHandle);
            Debug.WriteLine("  MD5 of body: " + message.MD5OfBody);
            Debug.WriteLine("  MD5 of message attributes: " + message.MD5OfMessageAttributes);
            Debug.WriteLine("  Attributes:");
            // Attributes holds the message's system attributes, such as the SentTimestamp that
            // GetSQSMessages asks for.
            foreach (var entry in message.Attributes)
            {
                Debug.WriteLine("    " + entry.Key + ": " + entry.Value);
            }
        }
    }
}
