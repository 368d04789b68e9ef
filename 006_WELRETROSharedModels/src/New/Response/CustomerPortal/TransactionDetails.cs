/*
 * Maps a payment transaction's snake_case JSON fields onto Pascal-case properties through
 * Newtonsoft JsonProperty names. The two flags and the refunded total are nullable, so a missing
 * or null JSON value stays null instead of becoming false or zero, and settled_at is kept as a
 * string.
 */
using Newtonsoft.Json;
using System;

namespace WELRETRO.Shared.Models.New.Response.CustomerPortal
{
   public class TransactionDetails
    {
        [JsonProperty("method")]
        public string Method { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("settled_at")]
        public string SettledAt { get; set; }

        [JsonProperty("is_voided")]
        public bool? IsVoided { get; set; }

        [JsonProperty("total_refunded")]
        public decimal? TotalRefunded { get; set; }

        [JsonProperty("is_refundable")]
        public bool? IsRefundable { get; set; }
    }
}
