namespace QstTarifService.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Payroll.QstTarifService.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string QstTarifImporter_Import_Daten_werden_analysiert {
            get {
                return ResourceManager.GetString("QstTarifImporter_Import_Daten_werden_analysiert", resourceCulture);
            }
        }
        
        internal static string QstTarifImporter_Import_Keine_Daten_gefunden_in__0_ {
            get {
                return ResourceManager.GetString("QstTarifImporter_Import_Keine_Daten_gefunden_in__0_", resourceCulture);
            }
        }
        
        internal static string QstTarifImporter_Import_ZIP_Datei_wird_heruntergeladen {
            get {
                return ResourceManager.GetString("QstTarifImporter_Import_ZIP_Datei_wird_heruntergeladen", resourceCulture);
            }
        }
        
        internal static string QstTarifService_AddHeader_Alte_Tarife_werden_gelöscht__ {
            get {
                return ResourceManager.GetString("QstTarifService_AddHeader_Alte_Tarife_werden_gelöscht__", resourceCulture);
            }
        }
    }
}
