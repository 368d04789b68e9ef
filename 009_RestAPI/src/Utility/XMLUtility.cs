/*
 * Static facade over one shared XMLSerializable, used by XMLRestServices for request and response
 * bodies.
 */
namespace RestAPI.Utility
{
    public static class XMLUtility
    {
        static XMLSerializable utility = new XMLSerializable();

        public static O Deserialize<O>(string input)
        {
            return utility.Deserialize<O>(input);
        }

        public static string Serialize<I>(I input)
        {
            return  utility.Serialize<I>(input);
        }        
    }
}
