/*
 * Carries a single token string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class WELRETROAppVersionTrackingCriteria {

        public string Token
        {
            get;
            set;
        }
    }
}
