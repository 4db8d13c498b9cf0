/*
 * Process-wide, mutable settings for the connection string and ERP credentials, each starting as
 * an empty string until assigned.
 */
namespace SOLRETOR.LObject.API.Core
{
    public static class Constants
    {
        public static string ConnectionString { get; set; } = string.Empty;

        public static string ERPUsername { get; set; } = string.Empty;

        public static string ERPPassword { get; set; } = string.Empty;
    }
}
