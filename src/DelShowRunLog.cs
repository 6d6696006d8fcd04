/*
 * Declares a delegate for callbacks that take one run-log message.
 */
namespace AutoMachineDAL
{
    public delegate void DelShowRunLog(string message);
}
