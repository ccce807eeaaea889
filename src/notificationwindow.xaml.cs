using System.Windows;

namespace TaskbarReader.UI.Windows
{
    /// <summary>
    /// Interaction logic for NotificationWindow.xaml
    /// </summary>
    public partial class NotificationWindow
    {
        public NotificationWindow()
        {
            InitializeComponent();

            // WorkArea excludes the taskbar, so the window sits just above or beside it in the
            // bottom-right corner.
            var workArea = SystemParameters.WorkArea;
            Left = workArea.Right - Width;
            // Uses the Width and Height set before this point, so an unset value here would place
            // the window wrongly.
            Top = workArea.Bottom - Height;

            DataContext = App.NotificationViewModel;

            //clear resource dictionaries from main windows in marked up xaml code
            Resources.MergedDictionaries.Clear();
            Resources.Clear();
        }

        /// <summary>
        /// Called when [size changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs"/> instance containing the event data.</param>
        private void NotificationWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var workArea = SystemParameters.WorkArea;
            // Re-anchors the bottom edge to the work area whenever height changes, so growth
            // extends upward; Left is not recomputed, so a width change moves only the right edge.
            Top = workArea.Bottom - e.NewSize.Height;
        }
    }
}
