namespace Loader
{
    /// <summary>
    /// Licence types as GET_INFO reports them into MainConfig.licenseType.
    /// </summary>
    class LicenseType
    {
        /// <summary>
        /// A device without a licence; its key is looked for in the licenses folder.
        /// </summary>
        public const int Old = 0;
    }
}
