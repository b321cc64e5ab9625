using System;
using System.Windows.Media.Imaging;

namespace TaggingTool
{
    /// <summary>
    /// An image file: its path and its decoded first frame.
    /// </summary>
    public class Photo
    {
        public Photo(string path)
        {
            Source = path;
            Image = BitmapFrame.Create(new Uri(path), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
        }

        public string Source { get; private set; }

        /// <summary>
        /// The decoded file; its Thumbnail is the file's embedded thumbnail, or null.
        /// </summary>
        public BitmapFrame Image { get; private set; }

        /// <summary>
        /// Decodes the file at a small size, for a thumbnail.
        /// </summary>
        public static BitmapSource CreateThumb(string path)
        {
            BitmapImage thumb = new BitmapImage();
            thumb.BeginInit();
            thumb.UriSource = new Uri(path);
            thumb.DecodePixelWidth = 80;
            thumb.CacheOption = BitmapCacheOption.OnLoad;
            thumb.EndInit();
            return thumb;
        }
    }
}
