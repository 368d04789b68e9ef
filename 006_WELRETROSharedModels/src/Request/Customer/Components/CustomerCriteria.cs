/*
 * Defines BaseCriteria with a data source name, primary key name and selectTop, all as strings,
 * and a CustomerCriteria that adds a CustomerDetails object from the response models. selectTop is
 * lower-camel, so under default naming its element name keeps that casing.
 */
using WELRETRO.Shared.Models.Response.Customer.Components;

namespace WELRETRO.Shared.Models.Request.Customer.Components
{
    public class BaseCriteria
    {
        public string DsnName
        {
            get;
            set;
        }

        public string PrimaryKeyName
        {
            get;
            set;
        }

        public string selectTop
        {
            get;
            set;
        }
    }

    public class CustomerCriteria : BaseCriteria
    {
        public CustomerDetails _CustomerDetails
        {
            get;
            set;
        }
    }
}
