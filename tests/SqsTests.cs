/*
 * Integration tests run SQSClient against a local SQS-compatible endpoint. Each test queues raw
 * JSON bodies through the AWS SDK client. It then reads them back through GetSQSMessages or
 * removes them through DeleteSQSMessage, and checks the MessageList fields or the Error string.
 * The constructor sets the app setting and creates the queue before any test runs.
 */
using System;
using System.Configuration;
using System.Linq;
using Amazon.Runtime;
using Amazon.SQS;
using Amazon.SQS.Model;
using AWS_SQS;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class SqsTests
    {
        const string ServiceURL = "http://127.0.0.1:5005";
        readonly AmazonSQSClient sdk;
        readonly string queueURL;

        public SqsTests()
        {
            // The SQS stand-in (stubs/sqs) in place of AWS, as a caller's config would set it.
            ConfigurationManager.AppSettings["SQSServiceURL"] = ServiceURL;
            sdk = new AmazonSQSClient(new BasicAWSCredentials("key", "secret"), new AmazonSQSConfig { ServiceURL = ServiceURL });
            // xUnit builds a new instance for each test, so the Guid suffix gives every test its
            // own empty queue and no test sees another's messages.
            queueURL = sdk.CreateQueueAsync("events-" + Guid.NewGuid().ToString("N")).Result.QueueUrl;
        }

        void Send(string body) => sdk.SendMessageAsync(queueURL, body).Wait();

        [Fact]
        public void GetSQSMessagesMapsEachEvent()
        {
            Send("{\"branch_id\":\"B7\",\"ent_id\":\"C1\",\"event_type\":\"12\",\"event_datetime\":\"07/01/2024 04:00:00 PM\",\"job_id\":\"J9\",\"job_instance\":\"2\",\"provider_id\":\"P3\",\"request_id\":\"R5\",\"mkt_id\":\"M1\",\"canceler_user_id\":\"U4\",\"cancel_type\":\"T6\"}");
            Send("{\"branch_id\":\"B8\",\"event_datetime\":\"01/15/2024 04:00:00 PM\"}");
            Send("{\"branch_id\":\"B9\",\"event_datetime\":\"2024-01-15T11:00:00-05:00\"}");
            // A whitespace-only body is still expected back as a fourth message rather than
            // dropped.
            Send(" ");

            var response = new SQSClient().GetSQSMessages(queueURL, "key", "secret", "10", "30", "1");

            Assert.Null(response.Error);
            // Null office codes sort as "~", which ordinally follows "B7", "B8" and "B9", so the
            // blank message lands last and indexes 0 to 3 stay fixed.
            var messages = response.MessageList.OrderBy(x => x.VendorOfficeCode ?? "~", StringComparer.Ordinal).ToList();
            Assert.Equal(4, messages.Count);
            var summer = messages[0];
            // VendorWoPositionId joins job_id and job_instance with "#", so J9 and 2 give "J9#2".
            Assert.Equal(("B7", "C1", "12", "J9#2", "P3", "R5", "M1", "U4", "T6"),
                (summer.VendorOfficeCode, summer.VendorCustomerNo, summer.EventTypeId, summer.VendorWoPositionId, summer.VendorEmployeeId, summer.ShiftRequestId, summer.mkt_id, summer.CancelUserId, summer.CancelTypeId));
            // 16:00 in July is expected as 12:00 but 16:00 in January as 11:00, a four-hour then a
            // five-hour shift.
            Assert.Equal("2024-07-01 12:00:00", summer.EventDateTime);
            Assert.False(string.IsNullOrEmpty(summer.ReceiptHandle));
            var winter = messages[1];
            Assert.Equal("2024-01-15 11:00:00", winter.EventDateTime);
            // Without job fields the position id is an empty string, not null like the other
            // absent fields.
            Assert.Equal("", winter.VendorWoPositionId);
            // A time with an offset is the same moment.
            Assert.Equal("2024-01-15 11:00:00", messages[2].EventDateTime);
            var empty = messages[3];
            Assert.Equal((null, null, ""), (empty.VendorOfficeCode, empty.EventTypeId, empty.VendorWoPositionId));
        }

        [Fact]
        public void CountsAndTimeoutsThatDoNotParseFallBackToDefaults()
        {
            for (var i = 0; i < 12; i++) Send("{\"branch_id\":\"B" + i + "\"}");

            var first = new SQSClient().GetSQSMessages(queueURL, "key", "secret", "many", "long", "0");
            // Twelve were queued, so two left for this call shows the unparsed count in the first
            // call still took ten.
            var second = new SQSClient().GetSQSMessages(queueURL, "key", "secret", "10", "30", "0");

            Assert.Null(first.Error);
            Assert.Equal(10, first.MessageList.Count);
            Assert.Equal(2, second.MessageList.Count);
        }

        [Fact]
        public void DeleteSQSMessageRemovesTheMessage()
        {
            Send("{\"branch_id\":\"B1\"}");
            var client = new SQSClient();
            var received = client.GetSQSMessages(queueURL, "key", "secret", "10", "0", "1").MessageList.Single();

            var deleted = client.DeleteSQSMessage(queueURL, "key", "secret", received.ReceiptHandle);

            Assert.Null(deleted.Error);
            // An empty receive after the delete shows the receipt handle removed the message.
            Assert.Empty(client.GetSQSMessages(queueURL, "key", "secret", "10", "0", "1").MessageList);
        }

        [Fact]
        public void AnUnknownQueueGivesItsErrorInTheResponse()
        {
            var client = new SQSClient();
            var missing = ServiceURL + "/123456789012/no-such-queue";

            // Failures come back in the response's Error string; neither call is expected to
            // throw.
            Assert.False(string.IsNullOrEmpty(client.GetSQSMessages(missing, "key", "secret", "1", "0", "0").Error));
            Assert.False(string.IsNullOrEmpty(client.DeleteSQSMessage(missing, "key", "secret", "handle").Error));
        }
    }
}
