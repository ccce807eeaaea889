/*
 * Launches one of two reader windows and keeps the book and notification message as static state
 * that every window shares.
 */
using System;
using System.Linq;
using System.Windows;
using TaskbarReader.UI.Windows;

namespace TaskbarReader
{
    public class App : Application
    {
        public static readonly Book Book = new Book();
        public static readonly NotificationViewModel NotificationViewModel = new NotificationViewModel();

        [STAThread]
        public static void Main(string[] args)
        {
            var app = new App();
            // Each argument must equal "/moving" exactly to pick the draggable window.
            app.Run(args.Contains("/moving") ? (Window)new MovingReaderWindow() : new ReaderWindow());
        }
    }
}
