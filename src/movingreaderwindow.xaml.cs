/*
 * A reader window that can be moved: pressing the left mouse button on it starts dragging the
 * whole window.
 */
using System.Windows.Input;

namespace TaskbarReader.UI.Windows
{
    public partial class MovingReaderWindow
    {
        public MovingReaderWindow()
        {
            InitializeComponent();
        }

        private void MovingReaderWindow_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
