#:project ../src/STL-Lite/Source/RennoNix.Win8Extensions.csproj
using RennoNix.Win8Extensions;

var console = Console.Out;
var printed = new StringWriter();
Console.SetOut(printed);
int passed = 0, failed = 0;

void Check(string job, bool ok)
{
    if (ok) passed++;
    else { failed++; console.WriteLine("FAIL: " + job); }
}

string Printed(Action call)
{
    printed.GetStringBuilder().Clear();
    call();
    return printed.ToString();
}

Check("Dialogs.MessageBox", Printed(() => Dialogs.MessageBox("Saved", "Your game is saved")) == "Saved: Your game is saved\n");

console.WriteLine($"{passed} passed, {failed} failed");
return failed == 0 ? 0 : 1;
