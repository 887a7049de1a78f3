// Stand-in for the Windows Runtime, which only Windows 8 has.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Windows.UI.Popups
{
    public class MessageDialog
    {
        private readonly string text;

        public MessageDialog(string content, string title)
        {
            text = title + ": " + content;
        }

        /// <summary>
        /// In this stub it only writes "title: content" to the console and returns nothing, unlike
        /// Windows, which shows a dialog.
        /// </summary>
        public void ShowAsync()
        {
            Console.WriteLine(text);
        }
    }
}

namespace Windows.ApplicationModel.Store
{
    public class ProductLicense
    {
        public bool IsActive;
    }

    public class LicenseInformation
    {
        public Dictionary<string, ProductLicense> ProductLicenses = new Dictionary<string, ProductLicense>();
    }

    public static class CurrentApp
    {
        public static LicenseInformation LicenseInformation = new LicenseInformation();

        public static Task RequestProductPurchaseAsync(string productId, bool includeReceipt)
        {
            return Task.CompletedTask;
        }
    }
}

namespace Windows.ApplicationModel
{
    public class PackageId
    {
        public string FamilyName = "STL-Lite_test";
    }

    public class Package
    {
        public static Package Current = new Package();
        public PackageId Id = new PackageId();
    }
}

namespace Windows.System
{
    public static class Launcher
    {
        /// <summary>
        /// In this stub it only prints the address, unlike Windows, which opens it.
        /// </summary>
        public static void LaunchUriAsync(Uri uri)
        {
            Console.WriteLine(uri.AbsoluteUri);
        }
    }
}
