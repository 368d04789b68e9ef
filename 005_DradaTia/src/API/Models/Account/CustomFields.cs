/*
 * One custom field entry: a numeric field id, a text value and a currency.
 */
namespace DradaTia.API.Models.Account
{
    public class CustomFields
    {
        public int customFieldId { get; set; }
        public string fieldValue { get; set; }
        public string fieldCurrency { get; set; }
    }
}
