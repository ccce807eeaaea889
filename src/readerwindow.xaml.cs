/*
 * The default reader window, opened unless "/moving" is passed.
 */
namespace TaskbarReader.UI.Windows
{
    public partial class ReaderWindow
    {
        public ReaderWindow()
        {
            InitializeComponent();
        }
    }
}
