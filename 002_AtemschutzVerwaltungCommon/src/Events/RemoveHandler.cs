/*
 * Callback signature for remove events, passing the raising object and a CompletionEventArgs.
 */
namespace App.Events
{
    internal delegate void RemoveHandler(object sender, CompletionEventArgs e);
}
