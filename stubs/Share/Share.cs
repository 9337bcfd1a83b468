// Stand-in for Xam.Plugin.Share: the device's share sheet is not on these machines, so Share writes
// the message to standard output, as the sheet would hand it on, and reports success.
using System;
using System.Threading.Tasks;
using Plugin.Share.Abstractions;

namespace Plugin.Share.Abstractions
{
    public class ShareMessage
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }

    public interface IShare
    {
        Task<bool> Share(ShareMessage message);
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        public static IShare Current { get; } = new ConsoleShare();

        class ConsoleShare : IShare
        {
            public Task<bool> Share(ShareMessage message)
            {
                Console.WriteLine("share: " + message.Title);
                Console.WriteLine("share: " + message.Text);
                Console.WriteLine("share: " + message.Url);
                return Task.FromResult(true);
            }
        }
    }
}
