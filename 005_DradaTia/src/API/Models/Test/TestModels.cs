/*
 * Minimal request and response pair built on the shared base types, each with a single string
 * property.
 */
using LFBaseClient.Models;

namespace DradaTia.API.Models.Test
{
    public class TestRequestModel : BaseRequest
    {
        public string TestRequestProperty { get; set; }
    }

    public class TestResponseModel : BaseResponse
    {
        [ResponseType()]
        public string TestResponseProperty { get; set; }
    }
}
