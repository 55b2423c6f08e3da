namespace AtemschutzVerwaltung.Common
{
    public static class StaticResources
    {
        /// <summary>Feature state of the licence: the program sets <see cref="FeaturesDisabled"/> from its licence check at start.</summary>
        public static class Version
        {
            public static bool FeaturesDisabled { get; set; } = true;

            public static bool DisableFeatures()
            {
                return FeaturesDisabled;
            }
        }
    }
}
