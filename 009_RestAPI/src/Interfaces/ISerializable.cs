/*
 * Contract for turning an object into text and turning text back into a typed object.
 */
namespace RestAPI.Interfaces
{
    public interface ISerializable
    {
        string Serialize<I>(I input);
        O Deserialize<O>(string input);
    }
}
