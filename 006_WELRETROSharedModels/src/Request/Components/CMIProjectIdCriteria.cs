/*
 * Carries a single project id as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CMIProjectIdCriteria {

        public string ProjectId
        {
            get;
            set;
        }
    }
}
