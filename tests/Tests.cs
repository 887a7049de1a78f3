/*
 * Runs the library's dialog, in-app purchase and store-link helpers against the Windows stubs and
 * judges each one by the console text the stubs print or the purchase event it raises. Failures
 * are counted and reported on the real console, and their count is the exit code.
 */
#:project ../src/STL-Lite/Source/RennoNix.Win8Extensions.csproj
using RennoNix.Win8Extensions;
using Windows.ApplicationModel.Store;

var console = Console.Out;
var printed = new StringWriter();
// Stub output goes into this buffer so the checks can compare it, while the saved console stays
// free for reports.
Console.SetOut(printed);
int passed = 0, failed = 0;

void Check(string job, bool ok)
{
    if (ok) passed++;
    else { failed++; console.WriteLine("FAIL: " + job); }
}

Dialogs.MessageBox("Saved", "Your game is saved");
Check("Dialogs.MessageBox", printed.ToString() == "Saved: Your game is saved\n");

string? bought = null;
IAP.ProductPurchased += id => bought = id;
var licences = CurrentApp.LicenseInformation.ProductLicenses;
// The licence exists but is inactive, and "ghost" has no entry at all, so both should read as
// unpurchased.
licences["levels"] = new ProductLicense();
IAP.PurchaseProduct("levels");
Check("IAP unpaid", bought == null && !IAP.IsPurchased("levels") && !IAP.IsPurchased("ghost"));
licences["noads"] = new ProductLicense { IsActive = true };
IAP.PurchaseProduct("noads");
Check("IAP paid", bought == "noads");

Tasks.MarketplaceReview();
Tasks.MarketplaceSearch("a&b");
// The ampersand in the query is expected to arrive percent-encoded as %26.
Check("Tasks", printed.ToString().EndsWith("ms-windows-store:REVIEW?PFN=STL-Lite_test\nms-windows-store:Search?query=a%26b\n"));

console.WriteLine($"{passed} passed, {failed} failed");
return failed;
