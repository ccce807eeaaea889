namespace TaskbarReader
{
    public class NotificationViewModel
    {
    }
}
