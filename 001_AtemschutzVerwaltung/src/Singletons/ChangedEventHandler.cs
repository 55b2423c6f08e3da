/*
 * Declares the callback signature for change notifications that carry a ResultEventArgs payload.
 */
namespace Singletons
{
   internal delegate void ChangedEventHandler(object sender, ResultEventArgs e);
}
