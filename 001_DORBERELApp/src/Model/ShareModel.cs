/*
 * Share payloads: a text-only model, plus a base with title, description, image and a text flag.
 * Image, link, music and video content extend that base with their own URLs.
 */
namespace DORBEREL.App.Model
{
    public class TextOnlyModel
    {
        public string text { get; set; }
        public bool bText { get; set; }
    }

    public class ShareModel
    {
        public string title { get; set; }
        public string description { get; set; }
        public string img { get; set; }
        public bool bText { get; set; }
    }

    public class ImageContent : ShareModel
    {
    }

    public class LinkContent : ShareModel
    {
        public string webPageUrl { get; set; }
    }
    public class MusicContent : ShareModel
    {
        public string musicUrl { get; set; }
        public string musicDataUrl { get; set; }
    }
    public class VideoContent : ShareModel
    {
        public string videoUrl { get; set; }
    }
}
