/*
 * Three internal enums with three, four and two members, and a delegate type taking a sender and
 * CompletionEventArgs.
 */
namespace Singletons
{
    internal enum OptionSet001
    {
        Alpha,
        Beta,
        Gamma
    }


    internal delegate void EntryEventHandler002(object sender, CompletionEventArgs e);

    internal enum OptionSet002
    {
        First,
        Second,
        Third,
        Fourth
    }

    internal enum OptionSet003
    {
        Off,
        On
    }
}
