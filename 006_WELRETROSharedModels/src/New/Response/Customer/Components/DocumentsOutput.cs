/*
 * Holds one customer document entry as flat string properties. The exception is file_name, which
 * is declared differently from all the others.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class DocumentsOutput
    {
        public string DocumentName { get; set; }

        public string DocumentType { get; set; }

        public string JobName { get; set; }

        public string PostedDate { get; set; }

        public string customer_document_id { get; set; }

        public string digital_file_document_type_id { get; set; }

        public string digital_file_type_id { get; set; }

        public string file_ext { get; set; }

        /// <summary>
        /// This is a public field of type object, not a string property, so callers must convert it
        /// before using it as text.
        /// </summary>
        public object file_name;
    }
}
