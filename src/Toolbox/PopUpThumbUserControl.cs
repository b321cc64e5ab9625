using System.Windows.Controls;
using System.Windows.Media.Imaging;
using TaggingTool;

namespace Toolbox
{
    /// <summary>
    /// Shows one image: the file named by ImagePath, or the bitmap given to SetSource.
    /// </summary>
    public partial class PopUpThumbUserControl : UserControl
    {
        private string imagePath;

        public PopUpThumbUserControl()
        {
            InitializeComponent();
        }

        public string ImagePath
        {
            get { return imagePath; }
            set
            {
                imagePath = value;
                SetSource(Photo.CreateThumb(value));
            }
        }

        public void SetSource(BitmapSource source)
        {
            imgThumb.Source = source;
        }
    }
}
