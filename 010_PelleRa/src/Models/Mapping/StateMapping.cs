/*
 * Gives each state, territory and the district a fixed integer code from 1 through 56, so values
 * can be stored or passed as numbers and cast back to names.
 */
namespace PelleRa.Models.Mapping
{
    public enum StateMapping
    {
        /// <summary>
        /// No member has the value 0, so default(StateMapping) holds 0, which matches no name, and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        Alabama = 1,
        Alaska = 2,
        American = 3,
        Arizona = 4,
        Arkansas = 5,
        California = 6,
        Colorado = 7,
        Connecticut = 8,
        Delaware = 9,
        District_of_Columbia = 10,
        Florida = 11,
        Georgia = 12,
        Guam = 13,
        Hawaii = 14,
        Idaho = 15,
        Illinois = 16,
        Indiana = 17,
        Iowa = 18,
        Kansas = 19,
        Kentucky = 20,
        Louisiana = 21,
        Maine = 22,
        Maryland = 23,
        Massachusetts = 24,
        Michigan = 25,
        Minnesota = 26,
        Mississippi = 27,
        Missouri = 28,
        Montana = 29,
        Nebraska = 30,
        Nevada = 31,
        New_Hampshire = 32,
        New_Jersey = 33,
        New_Mexico = 34,
        New_York = 35,
        North_Carolina = 36,
        North_Dakota = 37,
        Northern_Marianas_Islands = 38,
        Ohio = 39,
        Oklahoma = 40,
        Oregon = 41,
        Pennsylvania = 42,
        Puerto_Rico = 43,
        Rhode_Island = 44,
        South_Carolina = 45,
        South_Dakota = 46,
        Tennessee = 47,
        Texas = 48,
        Utah = 49,
        Vermont = 50,
        Virginia = 51,
        Virgin_Islands = 52,
        Washington = 53,
        West_Virginia = 54,
        Wisconsin = 55,
        /// <summary>
        /// Codes run without gaps from 1 to 56, so only those integers cast to a named member;
        /// inserting or renumbering a member in the middle changes which name an existing integer
        /// converts to.
        /// </summary>
        Wyoming = 56
    }


}
