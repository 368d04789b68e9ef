/*
 * Carries corp and location codes plus a batch number, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class MessageTemplateCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string BatchNo {
            get;
            set;
        }
    }
}
