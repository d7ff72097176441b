//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (messages of the transmitter).
//------------------------------------------------------------------------------

namespace Payroll.Brirelio.Properties {
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Payroll.Brirelio.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>
        ///   Looks up a localized string similar to Die Antwort ist nicht verschlüsselt..
        /// </summary>
        internal static string BrirelioTransmitter_DoInDecrypt_Response_Verschlüsselung_fehlt {
            get {
                return ResourceManager.GetString("BrirelioTransmitter_DoInDecrypt_Response_Verschlüsselung_fehlt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unzulässiger Verschlüsselungsalgorithmus..
        /// </summary>
        internal static string BrirelioTransmitter_DoInDecrypt_Unzulässiger_Verschlüsselungsalgorithmus {
            get {
                return ResourceManager.GetString("BrirelioTransmitter_DoInDecrypt_Unzulässiger_Verschlüsselungsalgorithmus", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zertifikatsschlüssel für die Entschlüsselung nicht gefunden..
        /// </summary>
        internal static string BrirelioTransmitter_DoInDecrypt_Zertifikatsschlüssel_für_Entschlüsselung_nicht_gefunden {
            get {
                return ResourceManager.GetString("BrirelioTransmitter_DoInDecrypt_Zertifikatsschlüssel_für_Entschlüsselung_nicht_gefunden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inkorrekte Signatur..
        /// </summary>
        internal static string BrirelioTransmitter_DoInSignature_Inkorrekte_Signatur {
            get {
                return ResourceManager.GetString("BrirelioTransmitter_DoInSignature_Inkorrekte_Signatur", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keine Signatur gefunden..
        /// </summary>
        internal static string BrirelioTransmitter_DoInSignature_Keine_Signatur_gefunden {
            get {
                return ResourceManager.GetString("BrirelioTransmitter_DoInSignature_Keine_Signatur_gefunden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ungültiges Zertifikat für die Signatur verwendet..
        /// </summary>
        internal static string BrirelioTransmitter_DoInSignature_Ungültiges_Zertifikat_für_die_Signatur_verwendet {
            get {
                return ResourceManager.GetString("BrirelioTransmitter_DoInSignature_Ungültiges_Zertifikat_für_die_Signatur_verwendet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Akzeptiert.
        /// </summary>
        internal static string ELMStatus_GetResponseCodeType_Akzeptiert {
            get {
                return ResourceManager.GetString("ELMStatus_GetResponseCodeType_Akzeptiert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Akzeptiert mit Warnungen.
        /// </summary>
        internal static string ELMStatus_GetResponseCodeType_Akzeptiert_mit_Warnungen {
            get {
                return ResourceManager.GetString("ELMStatus_GetResponseCodeType_Akzeptiert_mit_Warnungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler:.
        /// </summary>
        internal static string ELMStatus_RenderErrors_Fehler_ {
            get {
                return ResourceManager.GetString("ELMStatus_RenderErrors_Fehler_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info:.
        /// </summary>
        internal static string ELMStatus_RenderInformations_Info_ {
            get {
                return ResourceManager.GetString("ELMStatus_RenderInformations_Info_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warnungen:.
        /// </summary>
        internal static string ELMStatus_RenderInformations_Warnungen_ {
            get {
                return ResourceManager.GetString("ELMStatus_RenderInformations_Warnungen_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nicht angenommen.
        /// </summary>
        internal static string Utils20200220_GetFaultCodeType_Nicht_angenommen {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultCodeType_Nicht_angenommen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nicht plausibel.
        /// </summary>
        internal static string Utils20200220_GetFaultCodeType_Nicht_plausibel {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultCodeType_Nicht_plausibel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ungültig.
        /// </summary>
        internal static string Utils20200220_GetFaultCodeType_Ungültig {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultCodeType_Ungültig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler.
        /// </summary>
        internal static string Utils20200220_GetFaultStateTypeMessage_Fehler {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultStateTypeMessage_Fehler", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info.
        /// </summary>
        internal static string Utils20200220_GetFaultStateTypeMessage_Info {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultStateTypeMessage_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status: {0}{1}.
        /// </summary>
        internal static string Utils20200220_GetFaultStateTypeMessage_Status__0__1_ {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultStateTypeMessage_Status__0__1_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warnung.
        /// </summary>
        internal static string Utils20200220_GetFaultStateTypeMessage_Warnung {
            get {
                return ResourceManager.GetString("Utils20200220_GetFaultStateTypeMessage_Warnung", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string Utils20200220_GetSalaryDeclarationFault_Error {
            get {
                return ResourceManager.GetString("Utils20200220_GetSalaryDeclarationFault_Error", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info.
        /// </summary>
        internal static string Utils20200220_GetSalaryDeclarationFault_Info {
            get {
                return ResourceManager.GetString("Utils20200220_GetSalaryDeclarationFault_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string Utils20200220_GetSalaryDeclarationFault_Warning {
            get {
                return ResourceManager.GetString("Utils20200220_GetSalaryDeclarationFault_Warning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Code: {0}{1}.
        /// </summary>
        internal static string Utils20200220_NotificationToString_Code___0__1_ {
            get {
                return ResourceManager.GetString("Utils20200220_NotificationToString_Code___0__1_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beschreibung: {0}{1}.
        /// </summary>
        internal static string Utils20200220_NotificationToString_Description___0__1_ {
            get {
                return ResourceManager.GetString("Utils20200220_NotificationToString_Description___0__1_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Level: {0}{1}.
        /// </summary>
        internal static string Utils20200220_NotificationToString_Level___0__1_ {
            get {
                return ResourceManager.GetString("Utils20200220_NotificationToString_Level___0__1_", resourceCulture);
            }
        }
    }
}
