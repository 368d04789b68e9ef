namespace WELRETRO.Shared.Models.Response.Components
{
    /// <summary>
    /// One collection note of a customer, as CustomerCollectionNotesCriteria asks for them.
    /// </summary>
    public class CustomerCollectionNotes
    {
        public string CustomerNo { get; set; }
        public string BatchNo { get; set; }
        public string Notes { get; set; }
    }
}
