/*
 * A font picker that lists the installed font families after a "Use default" entry and applies
 * each pick to App.Book.FontFamily at once, raising FontChanged. The font held at open is kept so
 * that Cancel or Escape can restore it and notify again. OK keeps the current choice. Closing is
 * left to the owner, through CloseFontDialog on either of two reader window types.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TaskbarReader.UI.Windows
{
    public partial class FontDialog {
        /// <summary>
        /// Captured in the constructor before any change; the cancel path writes it back.
        /// </summary>
        private readonly string _initialFont;
        public FontDialog(Window owner)
        {
            Owner = owner;
            InitializeComponent();
            var fontCollection = new InstalledFontCollection();
            var fontList = new List<string>();
            fontList.Add("Use default");
            foreach (var font in fontCollection.Families)
            {
                fontList.Add(font.Name);
            }
            // The names are copied as strings first, so the collection can be released here.
            fontCollection.Dispose();
            FontList.ItemsSource = fontList;
            _initialFont = App.Book.FontFamily;
            // If the stored name matches no entry, no row starts selected.
            FontList.SelectedItem = _initialFont;
            FontList.ScrollIntoView(_initialFont);
            // Subscribed only after the initial selection is set, so opening the dialog does not
            // apply a font or raise FontChanged.
            FontList.SelectionChanged += FontList_SelectionChanged;
            Resources.MergedDictionaries.Clear();
            Resources.Clear();
        }

        public event EventHandler FontChanged;

        private void OK_Clicked(object sender, RoutedEventArgs e) 
        {
            // If the owner is neither window type, clicking OK does nothing.
            if (Owner is ReaderWindow readerWindow)
                readerWindow.CloseFontDialog();
            else if (Owner is MovingReaderWindow movingReaderWindow)
                movingReaderWindow.CloseFontDialog();
        }

        private void Cancel_Clicked(object sender, RoutedEventArgs e)
        {
            CancelClicked();
        }

        private void CancelClicked()
        {
            App.Book.FontFamily = _initialFont;
            // Raised after the restore, so listeners read the original font.
            OnFontChanged();
            if (Owner is ReaderWindow readerWindow)
                readerWindow.CloseFontDialog();
            else if (Owner is MovingReaderWindow movingReaderWindow)
                movingReaderWindow.CloseFontDialog();
        }

        private void FontList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each pick applies to the book at once; the "Use default" entry is stored as an empty
            // string.
            // Ctrl+click on the selected font clears the selection; the book then keeps its font.
            if (FontList.SelectedItem == null)
                return;
            App.Book.FontFamily = FontList.SelectedItem.ToString().Equals("Use default") ? "" : FontList.SelectedItem.ToString();
            OnFontChanged();
        }

        protected virtual void OnFontChanged()
        {
            FontChanged?.Invoke(this, new EventArgs());
        }

        private void FontDialog_OnKeyUp(object sender, KeyEventArgs e)
        {
            // Only Escape is handled, and it takes the same path as Cancel; other keys are
            // ignored.
            switch (e.Key)
            {
                case Key.Escape:
                    CancelClicked();
                    break;
            }
        }
    }
}
