/*
 * One video row: a title, an expanded flag, and two embed forms.
 */
namespace Dorretor.CustomClass
{
    public class Video_Tab
    {
        public string Title { get; set; }
        public bool IsVisible { get; set; }
        public string YoutubeUrl { get; set; }
        public string WebViewUrl { get; set; }
    }
}
