namespace WELRETRO.Shared.Models.Request.Components {
    
    
    /// <summary>
    /// Has no members, so an instance carries nothing but its own presence.
    /// </summary>
    public class QuoteEmailRecipientsCriteria {
    }
}
