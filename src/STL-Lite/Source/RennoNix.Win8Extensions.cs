/*
 * Wraps Windows Store app services in static helpers: message dialogs, in-app product purchases
 * and links into the Store app. The purchase path requests a purchase, then rereads the app's
 * license data and raises an event only when that data shows an active license. Store links are
 * built from the running package's family name.
 */
using System;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Store;
using Windows.System;
using Windows.UI.Popups;

namespace RennoNix.Win8Extensions
{
    public static class Extras
    {
        public static void ShowRateReminder(string title, string message)
        {

        }
    }

    public static class Dialogs
    {
        public static void MessageBox(string title, string message)
        {
            // ShowAsync is not awaited, so this returns while the dialog is still open.
            new MessageDialog(message, title).ShowAsync();
        }
    }

    public static class IAP
    {
        /// <summary>
        /// Raised only by PurchaseProduct, with the product id, after the license check passes.
        /// </summary>
        public static event Action<string> ProductPurchased;

        /// <summary>
        /// Callers get no completion or result, so subscribe to ProductPurchased. A cancelled
        /// purchase, or one that leaves no active license, raises nothing.
        /// </summary>
        public static async void PurchaseProduct(string productId)
        {
            // False asks the Store for no receipt.
            await CurrentApp.RequestProductPurchaseAsync(productId, false);
            if (IsPurchased(productId))
            {
                ProductPurchased?.Invoke(productId);
            }
        }

        public static bool IsPurchased(string productId)
        {
            // An id with no license entry gives false instead of throwing; an entry that exists
            // but is inactive also gives false.
            return CurrentApp.LicenseInformation.ProductLicenses.TryGetValue(productId, out var license) && license.IsActive;
        }
    }

    public static class LiveTiles
    {
        public enum TileBranding
        {
			/// <summary>
			/// Value = 0
			/// </summary>
            None,
			/// <summary>
			/// Value = 1
			/// </summary>
            Name,
			/// <summary>
			/// Value = 2
			/// </summary>
            Logo
        }

        public static void AddTileWideImage(string imagePath, TileBranding tileBranding)
        {

        }

        public static void AddTileWideImageAndText02(string imagePath, string text1, string text2, TileBranding tileBranding)
        {

        }

        public static void AddTileSquarePeekImageAndText01(string imagePath, string header1, string text1, string text2, string text3, TileBranding tileBranding)
        {

        }

        public static void Clear()
        {
        }
    }

    public static class ShareCharm
    {
        public static void RegisterUrlShare(string title, string description, string url)
        {

        }

        public static void RegisterTextShare(string title, string description, string text)
        {

        }

        public static void Unregister()
        {

        }

        public static void ShowShareUI()
        {

        }
    }

    public static class Tasks
    {
        public static void MarketplaceReview()
        {
            // The launch is not awaited. The package family name identifies this app to the Store.
            Launcher.LaunchUriAsync(new Uri("ms-windows-store:REVIEW?PFN=" + Package.Current.Id.FamilyName));
        }

        public static void MarketplaceDetail()
        {
            Launcher.LaunchUriAsync(new Uri("ms-windows-store:PDP?PFN=" + Package.Current.Id.FamilyName));
        }

        public static void MarketplaceSearch(string term)
        {
            // EscapeDataString lets spaces and symbols in the term pass as one query value.
            Launcher.LaunchUriAsync(new Uri("ms-windows-store:Search?query=" + Uri.EscapeDataString(term)));
        }
    }
}
