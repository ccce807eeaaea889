namespace TaskbarReader
{
    public class Book
    {
        // "" means the default font.
        public string FontFamily { get; set; } = "";
    }
}
