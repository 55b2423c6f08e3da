/*
 * Callback signature for change events, passing the raising object and its ChangeEventArgs.
 */
namespace App.Events
{
    internal delegate void ChangeHandler(object sender, ChangeEventArgs e);
}
