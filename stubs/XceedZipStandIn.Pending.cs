namespace LanriNix.Stubs
{
    using System;

    public sealed partial class XceedZipStandIn
    {
        public string SfxBinaryModule { get; set; } = "";
        public string this[xcdSfxButtons xIndex] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string get_SfxMessages(xcdSfxMessages xIndex) { throw new NotImplementedException(); }
        public void set_SfxMessages(xcdSfxMessages xIndex, string pVal) { throw new NotImplementedException(); }
        public string get_SfxStrings(xcdSfxStrings xIndex) { throw new NotImplementedException(); }
        public void set_SfxStrings(xcdSfxStrings xIndex, string pVal) { throw new NotImplementedException(); }
        public string SfxDefaultPassword { get; set; } = "";
        public string SfxDefaultUnzipToFolder { get; set; } = "";
        public xcdSfxExistingFileBehavior SfxExistingFileBehavior { get; set; }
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
        public xcdError PreviewFiles(bool bCalcCompSize = false) { throw new NotImplementedException(); }
        public xcdError RemoveFiles() { throw new NotImplementedException(); }
        public xcdError TestZipFile(bool bCheckCompressedData = true) { throw new NotImplementedException(); }
        public xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned) { throw new NotImplementedException(); }
        public void AboutBox() { throw new NotImplementedException(); }
        public void SfxAddProgramGroupItem(string sApplication, string sDescription) { throw new NotImplementedException(); }
        public void SfxAddExtensionToAssociate(string sDescription, string sExtension, string sApplication) { throw new NotImplementedException(); }
        public void SfxResetButtons() { throw new NotImplementedException(); }
        public void SfxResetMessages() { throw new NotImplementedException(); }
        public void SfxResetStrings() { throw new NotImplementedException(); }
        public void SfxClearButtons() { throw new NotImplementedException(); }
        public void SfxClearMessages() { throw new NotImplementedException(); }
        public void SfxClearStrings() { throw new NotImplementedException(); }
        public xcdError Convert(string sDestFilename) { throw new NotImplementedException(); }
        public bool License(string sLicense) { throw new NotImplementedException(); }
        public bool SfxLoadConfig(string sConfigFilename) { throw new NotImplementedException(); }
        public bool SfxSaveConfig(string sConfigFilename) { throw new NotImplementedException(); }
        public string GetErrorDescription(xcdValueType xType, int lValue) { throw new NotImplementedException(); }
        public xcdError GetZipContents(ref object xContents, xcdContentsFormat xFormat) { throw new NotImplementedException(); }
        public void SfxAddExecuteAfter(string sApplication, string sParameters) { throw new NotImplementedException(); }
        public void SfxAddFileToCopy(string sSource, string sDestination) { throw new NotImplementedException(); }
        public void SfxAddFileToRegister(string sDllServer) { throw new NotImplementedException(); }
        public void SfxAddRegistryKey(string sKey, string sValueName, object vaValue) { throw new NotImplementedException(); }
        public xcdError GetZipContentsEx(ref object xContents, xcdContentsFormat xFormat) { throw new NotImplementedException(); }
    }
}
