namespace VeldaNor.Configuration
{
    using System.Data.SqlClient;
    using System.IO;
    using System.Xml.Serialization;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    /// <summary>
    /// Represents a LotScanConfiguration.
    /// </summary>
    public static class LotScanConfiguration
    {
        #region Private Members
        private static char barCodeDelimiter;
        private static string configurationFileName;
        private static string configurationFolder;
        private static string configurationFilePath;
        #endregion
        static LotScanConfiguration()
        {
            barCodeDelimiter = ',';
            configurationFileName = "LotScanConfiguration.xml";
            configurationFolder = @"C:\ProgramData\PRIDALINExtension";
            configurationFilePath = Path.Combine(configurationFolder, configurationFileName);
            // The static constructor runs on first use of the class; if the file cannot be read,
            // the comma set above stays in effect.
            LoadConfiguration();
        }

        #region Public Methods

        /// <summary>
        /// Loads the configuration.
        /// </summary>
        public static bool LoadConfiguration()
        {
            try
            {
                using (var reader = new StreamReader(configurationFilePath))
                {
                    var serializer = new XmlSerializer(typeof(string), new XmlRootAttribute("BarCodeDelimiter"));
                    // Only the first character of the stored text is used, so a value of ";|"
                    // gives ';'.
                    barCodeDelimiter = ((string)serializer.Deserialize(reader))[0];
                }
            }
            catch (IOException)
            {
                // Only IOException is caught here, so a missing or locked file returns false and
                // keeps the current delimiter.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the bar code delimiter.
        /// </summary>
        /// <value>
        /// The bar code delimiter.
        /// </value>
        public static char BarCodeDelimiter
        {
            get
            {
                return barCodeDelimiter;
            }
        }
        #endregion
    }
}
