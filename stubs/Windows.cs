// Windows Runtime stand-in: prints what Windows 8 would show or open; its store sells nothing.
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

        public Task ShowAsync()
        {
            Console.WriteLine(text);
            return Task.CompletedTask;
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
        public Dictionary<string, ProductLicense> ProductLicenses { get; } = new Dictionary<string, ProductLicense>();
    }

    public static class CurrentApp
    {
        public static LicenseInformation LicenseInformation { get; } = new LicenseInformation();

        public static Task RequestProductPurchaseAsync(string productId, bool includeReceipt)
        {
            return Task.CompletedTask;
        }
    }
}
