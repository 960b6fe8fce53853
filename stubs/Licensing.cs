// Stand-in for the maker's licensing library (valreza.Licensing), which can't be had here. It
// answers as a licence server that always refuses: there is no licence and no key is made.
using System.Collections.Generic;

namespace valreza.Licensing
{
    public class LicenseValidator
    {
        public static LicenseValidator CreateSplitThisLicenseValidator()
        {
            return new LicenseValidator();
        }

        public static LicenseResult CreateSplitThisLicenseResult()
        {
            return new LicenseResult();
        }

        public void ValidateLicenseAtStartup(string machineName, LicenseResult result)
        {
            result.LicenseValid = false;
            result.ReturnMessage = "Für " + machineName + " wurde keine gültige Lizenz gefunden.";
        }

        public void ActivateTrial(bool pro, LicenseResult result)
        {
            result.LicenseValid = false;
            result.ReturnMessage = "Die Testversion konnte nicht aktiviert werden: Der Lizenzserver hat die Anfrage abgelehnt.";
        }
    }

    public class LicenseResult
    {
        public bool LicenseValid { get; set; }
        public bool NeedsActivation { get; set; }
        public bool IsEvaluation { get; set; }
        public int EvaluationRemainingDays { get; set; }
        public string ReturnMessage { get; set; }
        public Dictionary<string, LicenseFeature> Features { get; private set; }

        public LicenseResult()
        {
            Features = new Dictionary<string, LicenseFeature> { { "Pro", new LicenseFeature() } };
        }
    }

    public class LicenseFeature
    {
        public bool Active { get; set; }
    }

    public class LicenseInitializationSettings
    {
        public int ProductId { get; private set; }
        public string ProductName { get; private set; }
        public int MajorVersion { get; private set; }
        public int MinorVersion { get; private set; }
        public string ApplicationName { get; private set; }
        public string ProductGuid { get; private set; }
        public string LicenseKey { get; private set; }
        public string ApplicationGuid { get; private set; }

        public LicenseInitializationSettings(int productId, string productName, int majorVersion, int minorVersion, string applicationName, string productGuid, string licenseKey, string applicationGuid)
        {
            ProductId = productId;
            ProductName = productName;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            ApplicationName = applicationName;
            ProductGuid = productGuid;
            LicenseKey = licenseKey;
            ApplicationGuid = applicationGuid;
        }
    }
}
