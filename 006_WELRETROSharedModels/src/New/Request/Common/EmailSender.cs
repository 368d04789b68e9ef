/*
 * Lists four email sender kinds, numbered by position from zero, so reordering them changes their
 * numbers.
 */
namespace WELRETRO.Shared.Models.New.Request.Common
{
    public enum EmailSender
    {
        Office,
        Staff,
        Configuration,
        Franchisor
    }
}
