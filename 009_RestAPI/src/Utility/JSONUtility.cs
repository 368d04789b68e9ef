/*
 * Static facade over one shared JSONSerializable. Because that class is internal, this is the
 * public route to JSON serialize, deserialize and pretty-print.
 */
using RestAPI.Interfaces;

namespace RestAPI.Utility
{
    public static class JSONUtility
    {
        static JSONSerializable utility = new JSONSerializable();

        public static O Deserialize<O>(string input)
        {
            return utility.Deserialize<O>(input);
        }

        public static string Serialize<I>(I input)
        {
            return utility.Serialize<I>(input);
        }

        public static string FormatJson(string jsonString)
        {
            return utility.FormatJson(jsonString);
        }
    }
}
