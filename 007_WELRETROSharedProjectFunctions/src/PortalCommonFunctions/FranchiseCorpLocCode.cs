namespace WELRETRO.Shared.ProjectFunctions.PortalCommonFunctions
{
    /// <summary>
    /// The corp and loc code of the franchisor's location, as FranchisorCorpLocCode selects them.
    /// </summary>
    public class FranchiseCorpLocCode
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
    }
}
