/*
 * Holds product names, the app name and version, and fixed window numbers as private static fields
 * that are exposed only through getters. The four name getters pick between the RALVONEX and
 * ShifterPro strings by comparing appBuild. The version and the layout numbers are returned as
 * stored, with no build check.
 */
namespace PrideVo
{
    /// <summary>
    /// Build-variant switch: every getter compares appBuild to "PRIDEVO", and any other value
    /// selects the ShifterPro names.
    /// </summary>
    public static class Globals
    {
        private static string productNameLI = "RALVONEX";
        private static string productNameSPT = "Laser ShifterPro";
        private static string shortProductNameLI = "SPD";
        private static string shortProductNameSPT = "LSP";
        private static string appNameLI = "RALVONEX Communicator";
        private static string appNameSPT = "ShifterPro Tools";
        /// <summary>
        /// getAppNameVersion puts this after one space, giving "RALVONEX Communicator v. 1.1" for
        /// the PRIDEVO build.
        /// </summary>
        private static string appVersion = "v. 1.1";
        /// <summary>
        /// Nothing in this class assigns appBuild, so the build choice is fixed at compile time.
        /// </summary>
        private static string appBuild = "PRIDEVO";
        private static int appHeight = 564;
        private static int appWidth = 703;
        /// <summary>
        /// appHeightChange is negative and controlLocationChange is positive. This class only
        /// returns them, so how they are applied is up to the callers.
        /// </summary>
        private static int appHeightChange = -85;
        private static int controlLocationChange = 115;

        /// <summary>
        /// The == comparison is ordinal and case-sensitive, so "pridevo" would select the
        /// ShifterPro name.
        /// </summary>
        public static string getProductName()
        {
            if (appBuild == "PRIDEVO")
                return productNameLI;
            else
                return productNameSPT;
        }

        public static string getShortProductName()
        {
            if (appBuild == "PRIDEVO")
                return shortProductNameLI;
            else
                return shortProductNameSPT;
        }

        public static string getAppNameVersion()
        {
            if (appBuild == "PRIDEVO")
                return appNameLI + " " + appVersion;
            else
                return appNameSPT + " " + appVersion;
        }

        public static string getAppName()
        {
            if (appBuild == "PRIDEVO")
                return appNameLI;
            else
                return appNameSPT;
        }

        public static string getAppVersion()
        {
            return appVersion;
        }

        public static string getAppBuild()
        {
            return appBuild;
        }

        public static int getAppHeight()
        {
            return appHeight;
        }

        public static int getAppWidth()
        {
            return appWidth;
        }

        public static int getAppHeightChange()
        {
            return appHeightChange;
        }

        public static int getControlLocationChange()
        {
            return controlLocationChange;
        }
    }
}
