/*
 * Declares one delegate type for void handlers receiving a sender and DownloadCompletedEventArgs.
 */
namespace Singletons
{
    internal delegate void ShutdownHandler(object sender, DownloadCompletedEventArgs e);
}
