// Stand-in for the Windows Runtime off Windows 8: it prints what Windows would show or open, and its store sells nothing.
using System;
using System.Threading.Tasks;

namespace Windows.UI.Popups
{
    public class MessageDialog
    {
        private readonly string content;
        private readonly string title;

        public MessageDialog(string content, string title)
        {
            this.content = content;
            this.title = title;
        }

        public Task ShowAsync()
        {
            Console.WriteLine(title + ": " + content);
            return Task.CompletedTask;
        }
    }
}
