/*
 * The stand-in component's self-extractor settings, result texts, licence, about box and property
 * categories (see XceedZipStandIn.cs).
 */
namespace LanriNix.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.Json;

    public sealed partial class XceedZipStandIn : ICategorizeProperties
    {
        /// <summary>The stand-in's starting text for each self-extractor button, message and string.</summary>
        private static readonly Dictionary<object, string> StartingTexts = new Dictionary<object, string>
        {
            [xcdSfxButtons.xsbOk] = "OK",
            [xcdSfxButtons.xsbCancel] = "Cancel",
            [xcdSfxButtons.xsbYes] = "Yes",
            [xcdSfxButtons.xsbNo] = "No",
            [xcdSfxButtons.xsbBrowse] = "Browse...",
            [xcdSfxMessages.xsmIntroduction] = "This program will unzip its files to the folder you choose.",
            [xcdSfxMessages.xsmSuccess] = "All files were unzipped.",
            [xcdSfxMessages.xsmFail] = "The files could not all be unzipped.",
            [xcdSfxMessages.xsmConfirmOverwrite] = "A file of that name exists. Replace it?",
            [xcdSfxStrings.xssTitle] = "Self-extracting zip file",
            [xcdSfxStrings.xssUnzipTo] = "Unzip to folder:",
            [xcdSfxStrings.xssPassword] = "Password:",
        };

        private static readonly Dictionary<xcdValueType, Type> ValueTypes = new Dictionary<xcdValueType, Type>
        {
            [xcdValueType.xvtError] = typeof(xcdError),
            [xcdValueType.xvtWarning] = typeof(xcdWarning),
            [xcdValueType.xvtSkippingReason] = typeof(xcdSkippingReason),
        };

        private static readonly string[] CategoryNames = { null, "Archive and disks", "Paths", "Selection", "Compression", "Self-extractor" };

        private readonly Dictionary<object, string> sfxTexts = new Dictionary<object, string>(StartingTexts);

        public string SfxBinaryModule { get; set; } = "";
        public string SfxDefaultPassword { get; set; } = "";
        public string SfxDefaultUnzipToFolder { get; set; } = "";
        public xcdSfxExistingFileBehavior SfxExistingFileBehavior { get; set; } = xcdSfxExistingFileBehavior.xebAsk;
        public string SfxReadmeFile { get; set; } = "";
        public string SfxExecuteAfter { get; set; } = "";
        public bool SfxInstallMode { get; set; }
        public string SfxProgramGroup { get; set; } = "";
        public string SfxProgramGroupItems { get; set; } = "";
        public string SfxExtensionsToAssociate { get; set; } = "";
        public string SfxIconFilename { get; set; } = "";
        public string SfxFilesToCopy { get; set; } = "";
        public string SfxFilesToRegister { get; set; } = "";
        public string SfxRegistryKeys { get; set; } = "";

        [System.Runtime.CompilerServices.IndexerName("SfxButtons")]
        public string this[xcdSfxButtons xIndex] { get { return sfxTexts[xIndex]; } set { sfxTexts[xIndex] = value; } }
        public string get_SfxMessages(xcdSfxMessages xIndex) { return sfxTexts[xIndex]; }
        public void set_SfxMessages(xcdSfxMessages xIndex, string pVal) { sfxTexts[xIndex] = pVal; }
        public string get_SfxStrings(xcdSfxStrings xIndex) { return sfxTexts[xIndex]; }
        public void set_SfxStrings(xcdSfxStrings xIndex, string pVal) { sfxTexts[xIndex] = pVal; }

        public void SfxResetButtons() { SetTexts(typeof(xcdSfxButtons), true); }
        public void SfxResetMessages() { SetTexts(typeof(xcdSfxMessages), true); }
        public void SfxResetStrings() { SetTexts(typeof(xcdSfxStrings), true); }
        public void SfxClearButtons() { SetTexts(typeof(xcdSfxButtons), false); }
        public void SfxClearMessages() { SetTexts(typeof(xcdSfxMessages), false); }
        public void SfxClearStrings() { SetTexts(typeof(xcdSfxStrings), false); }

        /// <summary>Gives every text of one kind its starting value, or empties it.</summary>
        private void SetTexts(Type kind, bool starting)
        {
            foreach (object key in StartingTexts.Keys.Where(key => key.GetType() == kind))
                sfxTexts[key] = starting ? StartingTexts[key] : "";
        }

        public void SfxAddProgramGroupItem(string sApplication, string sDescription) { SfxProgramGroupItems = AddLine(SfxProgramGroupItems, sApplication + "|" + sDescription); }
        public void SfxAddExtensionToAssociate(string sDescription, string sExtension, string sApplication) { SfxExtensionsToAssociate = AddLine(SfxExtensionsToAssociate, sDescription + "|" + sExtension + "|" + sApplication); }
        public void SfxAddExecuteAfter(string sApplication, string sParameters) { SfxExecuteAfter = AddLine(SfxExecuteAfter, sApplication + "|" + sParameters); }
        public void SfxAddFileToCopy(string sSource, string sDestination) { SfxFilesToCopy = AddLine(SfxFilesToCopy, sSource + "|" + sDestination); }
        public void SfxAddFileToRegister(string sDllServer) { SfxFilesToRegister = AddLine(SfxFilesToRegister, sDllServer); }
        public void SfxAddRegistryKey(string sKey, string sValueName, object vaValue) { SfxRegistryKeys = AddLine(SfxRegistryKeys, sKey + "|" + sValueName + "|" + System.Convert.ToString(vaValue, CultureInfo.InvariantCulture)); }

        /// <summary>The Sfx properties that a configuration file holds, beside the texts.</summary>
        private static IEnumerable<PropertyInfo> SfxProperties()
        {
            return typeof(XceedZipStandIn).GetProperties().Where(property => property.Name.StartsWith("Sfx") && property.GetIndexParameters().Length == 0);
        }

        public bool SfxSaveConfig(string sConfigFilename)
        {
            Dictionary<string, string> settings = SfxProperties().ToDictionary(property => property.Name, property => System.Convert.ToString(property.GetValue(this), CultureInfo.InvariantCulture));
            foreach (KeyValuePair<object, string> text in sfxTexts)
                settings[text.Key.GetType().Name + "." + text.Key] = text.Value;
            try
            {
                File.WriteAllText(sConfigFilename, JsonSerializer.Serialize(settings));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        public bool SfxLoadConfig(string sConfigFilename)
        {
            Dictionary<string, string> settings;
            try
            {
                settings = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(sConfigFilename));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is JsonException)
            {
                return false;
            }
            foreach (PropertyInfo property in SfxProperties())
                if (settings.TryGetValue(property.Name, out string value))
                    property.SetValue(this, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, value) : System.Convert.ChangeType(value, property.PropertyType));
            foreach (object key in StartingTexts.Keys)
                if (settings.TryGetValue(key.GetType().Name + "." + key, out string text))
                    sfxTexts[key] = text;
            return true;
        }

        public string GetErrorDescription(xcdValueType xType, int lValue)
        {
            return ResultTexts.Describe(ValueTypes.GetValueOrDefault(xType), lValue);
        }

        /// <summary>The stand-in answers for a licence server, so it refuses every key.</summary>
        public bool License(string sLicense) { return false; }

        /// <summary>No dialog here: one line naming the stand-in.</summary>
        public void AboutBox() { Console.WriteLine("LanriNix zip component stand-in (stubs/), archive work by SharpZipLib"); }

        /// <summary>A property's group is the hundreds its DispId shares in IXceedZip__0403; -1 (no category) for the rest.</summary>
        public void MapPropertyToCategory(int dispid, out int ppropcat)
        {
            ppropcat = dispid >= 100 && dispid < 100 * CategoryNames.Length ? dispid / 100 : -1;
        }

        public void GetCategoryName(int PROPCAT, uint lcid, out string pbstrName)
        {
            pbstrName = PROPCAT > 0 && PROPCAT < CategoryNames.Length ? CategoryNames[PROPCAT] : null;
        }
    }
}
