/*
 * Fourteen texts are fetched from ResourceTextLookup by numeric key, and five of them also get
 * descriptive names.
 */
namespace Singletons
{
    internal sealed class StringTable
    {
        /// <summary>
        /// These initializers run once, when the class is first used. Each field keeps whatever
        /// ResourceTextLookup returned for its key at that moment.
        /// </summary>
        internal static string Text01 = ResourceTextLookup.GetString(89384);
        internal static string Text02 = ResourceTextLookup.GetString(89516);
        internal static string Text03 = ResourceTextLookup.GetString(89585);
        internal static string Text04 = ResourceTextLookup.GetString(89867);
        internal static string Text05 = ResourceTextLookup.GetString(89898);
        internal static string Text06 = ResourceTextLookup.GetString(89957);
        internal static string Text07 = ResourceTextLookup.GetString(90028);
        internal static string Text08 = ResourceTextLookup.GetString(89147);
        internal static string Text09 = ResourceTextLookup.GetString(90041);
        internal static string Text10 = ResourceTextLookup.GetString(90052);
        internal static string Text11 = ResourceTextLookup.GetString(90115);
        internal static string Text12 = ResourceTextLookup.GetString(45293);
        internal static string Text13 = ResourceTextLookup.GetString(45302);
        internal static string Text14 = ResourceTextLookup.GetString(90188);

        /// <summary>
        /// Static initializers run in the order they appear in the code, so these aliases copy Text
        /// fields that are already loaded. If an alias were moved above its source field, it would
        /// copy null instead.
        /// </summary>
        internal static string MissingLicenceMessage = Text01;
        internal static string LicenseErrorOccured = Text13;
        internal static string DatabaseSystemUpdateInfoMessage = Text03;
        internal static string InfoMessageHeader = Text12;
        internal static string TimeToBecomeLessMessage = Text08;
    }
}
