/*
 * Describes deal custom-field JSON and plain copies of its values, plus request and response types
 * for moving a customer job to another stage.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.Deals
{
    public class DealCustomFieldResponse
    {
        /// <summary>
        /// Read from the dealCustomFieldMeta key, the same shape as the account response.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dealCustomFieldMeta")]
        public List<DealField> Fields { get; set; }
    }

    public class DealField
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("fieldLabel")]
        public string FieldLabel { get; set; }
        [Newtonsoft.Json.JsonProperty("personalization")]
        public string Personalization { get; set; }
    }

    public class DealCustomField
    {
        public string Id { get; set; }

        public string FieldLabel { get; set; }

        public string Personalization { get; set; }
    }
    /// <summary>
    /// JobId and StageId are ints, so both stay zero unless set.
    /// </summary>
    public class MoveCustomerJobStageRequest : LFBaseClient.Models.BaseRequest
    {
        public int JobId { get; set; }

        public int StageId { get; set; }
    }

    public class MoveCustomerJobStageResponse : LFBaseClient.Models.BaseResponse
    {
    }
}
