/*
 * Stores and reads string settings in the current AppDomain's named data slots, with SetValue and
 * GetValue as the only paths to those slots. The typed getters and setters wrap fixed key names,
 * and each getter supplies its own default for an unset slot. InitAppDomain seeds the product and
 * sub-product keys, which ApplicationData's folder helpers and the Is* checks read, so any read
 * made before that call falls back to the caller's default. The slots belong to the domain, so
 * every piece of code in it sees the same values.
 */
using System;
using System.Windows.Forms;

namespace FensaTro.Utilities.AppDomainUtils
{
    /// <summary>
    /// Shares string settings among code loaded in the same application domain through AppDomain
    /// data slots.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// These key fields are not readonly, so reassigning one moves every later read and write
        /// through its getter and setter to a different slot.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Reads the LibraryPathFull key, not the LibraryPath key that SetComponentLibaryPath
        /// writes. An unset slot gives an empty string.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsF66.LibraryPath", path);
            }
            catch { }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.LibraryPath", "");
        }

        /// <summary>
        /// Uses a key separate from SetComponentLibaryPath, so the two library paths are stored and
        /// read independently.
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("FensaTro.Domain.LibraryPath", path);
            }
            catch { }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("FensaTro.Domain.LibraryPath", "");
            }
            catch { }

            return "";
        }


        /// <summary>
        /// No setter in this class writes this key, so the value must come from another SetValue
        /// caller; otherwise the result is empty.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch { }

            return "";
        }



        /// <summary>
        /// SetData replaces any earlier value under the same key. Storing null makes later GetValue
        /// calls return their default, exactly as for a key that was never set.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch { }
        }

        /// <summary>
        /// Any stored object is turned into a string; the default comes back when the key is unset
        /// or reading throws.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                // Example: if nothing was stored under "ApplicationData_SubProductF66", GetValue
                // with default "" returns "". A stored string comes back unchanged through
                // ToString.
                object o = AppDomain.CurrentDomain.GetData(code);
                if (o != null)
                    return o.ToString();
                else
                    return defaulValue;
            }
            catch { }

            return defaulValue;
        }

        /// <summary>
        /// Both sub-product keys are compared case-sensitively against "DOCUMENTATION".
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductF66", "") == "DOCUMENTATION")
                return true;

            // The CLT-suffixed key is checked second, so "DOCUMENTATION" under either key makes
            // this true.
            if (GetValue("ApplicationData_SubProductF66CLT", "") == "DOCUMENTATION")
                return true;

            return false;
        }

		  /// <summary>
		  /// Either "CLT" or "OAK" in the sub-product key counts.
		  /// </summary>
		  public static bool IsWoodFramingClt()
        {
            // Only the plain sub-product key is read here, and the comparison is ordinal, so a
            // stored "clt" in lower case returns false.
            if (GetValue("ApplicationData_SubProductF66", "") == "CLT")
                return true;

            if (GetValue("ApplicationData_SubProductF66", "") == "OAK")
                return true;

            return false;
        }

        /// <summary>
        /// ApplicationData.GetFileName calls this to switch its sub-product folder to the
        /// StaticFolder key. Example: sub-product "OAK" gives true through IsWoodFramingClt, so
        /// IsSmartDocumentation is not reached.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;


            if (IsSmartDocumentation())
                return true;


            return false;
        }

        /// <summary>
        /// The product and sub-product values written here are what the folder helpers read before
        /// falling back to resources; every failure is swallowed.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF66, string ApplicationData_SubProductF66, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsF66.LocalizationLanguage", LocalizationLanguage);

                SetValue("PelreLiaRevitBidExtentionsF66.HelpURL", HelpURL);
                // These two values are what the folder helpers look up before falling back to
                // resources; an empty string stored here still counts as set and is used.
                SetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);
                SetValue("ApplicationData_SubProductF66", ApplicationData_SubProductF66);
                // If HideCancelButton throws, the catch below skips the ActiveFunction reset,
                // while the four values already set stay in place.
                FensaTro.ProgressBar.Progress.HideCancelButton();

                // Clears any active function left from before.
                SetValue("PelreLiaRevitBidExtentionsF66.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        public static void InitAppDomain(
            string LocalizationLanguage,
            string ApplicationData_ProductF66,
            string ApplicationData_SubProductF66,
            string HelpURL,
            string ComponentDisplayName)
        {
            // The base overload swallows its own errors, so the display name is always stored even
            // when initialization failed partway.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductF66, ApplicationData_SubProductF66, HelpURL);
            ConfigAppDomain.SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsF66.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsF66.ComponentName", componentName);
        }



        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsF66.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Unlike most getters here, an unset name gives a non-empty default, so callers cannot
            // tell an unset name from a stored "tools4revit".
            return GetValue("PelreLiaRevitBidExtentionsF66.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsF66.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsF66.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.ProgramDataForlder", "");
        }

        /// <summary>
        /// Opens the stored help URL; nothing is opened while none is stored.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string vHelpURL = GetHelpUrl();

                if (!string.IsNullOrEmpty(vHelpURL))
                {
                    Ac.Gui.Controls.HttpLinkLauncher.OpenLink(vHelpURL);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The default is returned only when no URL is stored; a stored empty string comes back as
        /// empty.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsF66.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch { }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch { }

            return "";
        }



        /// <summary>
        /// Looks up a help URL stored under the component's AppGuid value plus "HelpUrl"; empty
        /// when missing or on error.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                // Only a parameter whose key is exactly "AppGuid" is used; a missing parameter, a
                // blank value or any exception gives an empty result.
                Ac.Products.Parameter param = component.Parameters.Find(x => x.Key == "AppGuid");

                if (param != null)
                {
                    if (!string.IsNullOrWhiteSpace(param.Value))
                    {
                        // Example: an AppGuid value "abc" looks up the slot "abcHelpUrl", and a
                        // whitespace-only result there counts as missing.
                        string s = ConfigAppDomain.GetValue(param.Value + "HelpUrl", "");
                        if (!string.IsNullOrWhiteSpace(s))
                            return s;
                    }
                }
            }
            catch { }

            return string.Empty;
        }


        /// <summary>
        /// Blank or null input stores "en", so the stored value is never empty.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The default "en" matches the value SetDesiredLanguage stores for blank input, so an
            // unset slot and a blank request read the same.
            return GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // The panel name falls back to "TOOLS 4 BIM" whenever the slot is unset or reading
            // fails.
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }


    }

}
