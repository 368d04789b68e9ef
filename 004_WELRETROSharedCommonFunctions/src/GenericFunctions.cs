using System;
using System.Configuration;
using System.IO;
using System.Text;

namespace WELRETRO.Shared.CommonFunctions
{
  /// <summary>
  /// Helpers shared by the data access and the project functions.
  /// </summary>
  public static class GenericFunctions
  {
    /// <summary>
    /// Writes the statement and its parameters to DebugSQL\{executionIdentifier}_{time}.sql under the
    /// program folder, only when the CreateDebugSQLFiles setting is "Y"; a missing setting means off.
    /// </summary>
    public static void CreateDebugSQLFile(string executionIdentifier, string sql, string[] sqlParameters)
    {
      if (!string.Equals(ConfigurationManager.AppSettings["CreateDebugSQLFiles"], "Y", StringComparison.OrdinalIgnoreCase))
        return;
      var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DebugSQL");
      Directory.CreateDirectory(folder);
      var parameters = sqlParameters != null && sqlParameters.Length > 0 ? "\n-- Parameters:\n-- " + string.Join("\n-- ", sqlParameters) + "\n" : "";
      File.WriteAllText(Path.Combine(folder, executionIdentifier + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfffffff") + ".sql"), sql + "\n" + parameters);
    }

    /// <summary>
    /// The stored form of a portal password: its UTF-8 bytes in Base64, so that a token read back
    /// with Convert.FromBase64String gives the password again.
    /// </summary>
    public static string EncryptString(this string value)
    {
      return Convert.ToBase64String(Encoding.UTF8.GetBytes(value ?? ""));
    }
  }
}
