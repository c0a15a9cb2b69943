/*
 * Gives process-wide static access to product details. Some come from settable properties and
 * others are read, on each access, from attributes of the started program's assembly. The
 * attribute getters return an empty string or a fallback when an attribute is absent, and the
 * version getters split the version number.
 */
using System;
using System.IO;
using System.Reflection;

namespace LantaZa.RenvaLin
{
    public static class CymeTroApp
    {
        // Application wide product information
        public static string BBCopyRightName { get; set; }
        /// <summary>
        /// These static auto-properties have no initialiser, so strings start null, ints 0 and
        /// bools false until assigned. One value is shared by every caller in the process.
        /// </summary>
        public static string BBApplicationName { get; set; }
        public static string BBProduct { get; set; }
        public static string BBAboutBoxDescription { get; set; }
        public static string BBProductVersion { get; set; }
        public static string BBProductURL { get; set; }
        public static string BBOnLineHelpURL { get; set; }
        public static string BBHelpFilePath { get; set; }
        public static string BBCompanyURL { get; set; }
        public static bool BBApplicationRegistered { get; set; }
        public static string BBCymeTroURL { get; set; }
        public static string MainWebBrowserControlURL { get; set; }
        public static string BBActivationEmail { get; set; }
        public static string BBSupportEmail { get; set; }
        public static string BBRegistryRoot { get; set; }
        public static int BBProductEvaluationPeriod { get; set; }
        public static int BBEvaluationPeriodElapsed { get; set; }
        public static bool BBJustActivated { get; set; }

        // Assembly attribute accessors
        public static string BBAssemblyTitle
        {
            get
            {
                // Attributes come from the entry assembly, the program that was started; only the
                // fallback below uses the assembly containing this class.
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // CodeBase is a file URI, so this gives the bare file name: a path ending in
                // App.exe yields App.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string BBAssemblyVersion
        {
            get
            {
                string version = "";
                try
                {
                    version = Assembly.GetEntryAssembly().GetName().Version.ToString();
                    string[] parts = version.Split(".".ToCharArray());
                    version = parts[0] + "." + parts[1] + "." + parts[2];
                }
                catch (Exception)
                {
                }
                return version;
            }
        }

        public static string BBAssemblyBuild
        {
            get
            {
                string version = "";
                string build = "1";
                try
                {
                    version = Assembly.GetEntryAssembly().GetName().Version.ToString();
                    string[] parts = version.Split(".".ToCharArray());
                    if (parts.Length == 4)
                    {
                        build = parts[3];
                    }
                }
                catch (Exception)
                {
                }
                return build;
            }
        }

        public static string BBAssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string BBAssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string BBAssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
    }
}
