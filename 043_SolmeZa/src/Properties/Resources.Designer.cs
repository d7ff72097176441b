namespace SolmeZa.Properties
{
    /// <summary>Strongly typed access to the part's strings (Resources.resx).</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("SolmeZa.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Looks up a localized string similar to Datenbank {0} wurde nicht gefunden.</summary>
        internal static string ConnectionService_VerifyConnection_Datenbank__0__wurde_nicht_gefunden => ResourceManager.GetString("ConnectionService_VerifyConnection_Datenbank__0__wurde_nicht_gefunden", resourceCulture);
    }
}
