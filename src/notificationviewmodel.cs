/*
 * Holds the text that a notification window displays.
 */
namespace TaskbarReader
{
    public class NotificationViewModel
    {
        public string Message { get; set; }
    }
}
