/*
 * Opens a font dialog, applies the book's font family whenever the dialog reports a change, and on
 * closing shows a notification naming that font.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace TaskbarReader.UI.Windows
{
    /// <summary>
    /// The font handling that ReaderWindow and MovingReaderWindow share.
    /// </summary>
    public class ReaderWindowBase : Window
    {
        private FontDialog _fontDialog;

        protected void Font_Clicked(object sender, RoutedEventArgs e)
        {
            // Each click creates a new dialog, and only the latest one is kept for
            // CloseFontDialog.
            _fontDialog = new FontDialog(this);
            _fontDialog.FontChanged += FontDialog_FontChanged;
            _fontDialog.ShowDialog();
        }

        private void FontDialog_FontChanged(object sender, EventArgs e)
        {
            // An empty name restores the inherited font instead of building a FontFamily.
            if (App.Book.FontFamily == "")
                ClearValue(FontFamilyProperty);
            else
                FontFamily = new FontFamily(App.Book.FontFamily);
        }

        public void CloseFontDialog()
        {
            // Font_Clicked must have run first, or the field is still null.
            _fontDialog.Close();
            App.NotificationViewModel.Message = "Font: " + (App.Book.FontFamily == "" ? "default" : App.Book.FontFamily);
            new NotificationWindow().Show();
        }
    }
}
