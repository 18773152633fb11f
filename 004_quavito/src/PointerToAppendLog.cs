/*
 * Declares the logging categories and a delegate type that receives one log message.
 */
namespace quavito
{
    public enum LogCat
    {
        ERROR,
        DEBUG,
        TRACE,
        SQL
    };
    public delegate void PointerToAppendLog(string msg);
}
