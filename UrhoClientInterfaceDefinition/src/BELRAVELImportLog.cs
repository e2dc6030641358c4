/*
 * Routes log calls to the assignable log_del delegate; when it is unassigned, messages are
 * dropped.
 */
namespace UrhoClientInterfaceDefinition
{
    class BELRAVELImportLog
    {
        public static Action<int, string> log_del;
        public static void log(int level, string message)
        {
            log_del?.Invoke(level, message);
        }
    }
}
