/*
 * Draws a strip of shot or segment cells over a WPF Slider's track, and highlights the cell under
 * the current value. When the control loads, it fills a SortedList from a folder. Each key is a
 * time stamp parsed from a .jpg file name, each value is that file's path, and the total length
 * comes from a .txt file in the same folder. Callers can also fill the list themselves with
 * ImageSource or Photo values. The "CnvMVPrvSld" canvas, taken from the template in
 * OnApplyTemplate, gets one child per entry, placed at key times a pixels-per-time factor. The
 * strip is only drawn if that canvas has been found by the time Loaded fires.
 */
using System;
using System.Media;
using System.Windows;
using System.Collections;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using TaggingTool;
using System.IO;

namespace Toolbox
{
    public class TalmedorPicSliderBar : Slider
    {
        /// <summary>
        /// Chooses how CreateShotBond renders each cell. Only SEGMENT_BARS (the default set below)
        /// produces Border children, and the value-change highlighting looks only at Borders.
        /// </summary>
        enum LAYOUTYPE { CANVAS_OVERLAY_DISPLAY_ALL_THUMB,SEGBOUND_STRETCH,SEGMENT_BARS}
        /// <summary>
        /// Chooses which file-name parser gives the time key. It is SHOTBOUND, the first member,
        /// unless set.
        /// </summary>
        enum SELECTIONMODE { SHOTBOUND,SEGBOUND}
        /// <summary>
        /// When this is non-null at Loaded, the folder's contents replace _srtShotBoundList.
        /// </summary>
        public DirectoryInfo _directoryInfo;
        /// <summary>
        /// End time of the last cell, in the same units as the list keys. While it is zero,
        /// PopulateMuvPrvBar leaves the pixel factor unchanged.
        /// </summary>
        public double _dMaxVideoLength;
        /// <summary>
        /// Pixels per time unit. For example, a 600-pixel canvas and a length of 120 give 5, so the
        /// key 30 is drawn at left 150.
        /// </summary>
        double _dTimeToLengthFactor;
        private Canvas _CnvForShtBound = null;
        LAYOUTYPE _layoutType = LAYOUTYPE.SEGMENT_BARS;
        SELECTIONMODE _selectionMode;
        /// <summary>
        /// The key is a double time. The value is a path string, an ImageSource or a Photo,
        /// depending on the two flags below. Keys stay sorted, so cells run left to right, and a
        /// repeated key overwrites the earlier value.
        /// </summary>
        public SortedList _srtShotBoundList = new SortedList();
        /// <summary>
        /// FillTrackCanvasForShotBond tests IsImageSource first, so that flag wins when both are
        /// true.
        /// </summary>
        public bool IsQuickPreviewForPhoto = false;
        public bool IsImageSource = false;
        static TalmedorPicSliderBar()
        {
            // Points the control at the theme style keyed to this type, which supplies the
            // CnvMVPrvSld part, instead of the plain Slider style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TalmedorPicSliderBar), new FrameworkPropertyMetadata(typeof(TalmedorPicSliderBar)));
        }
        public TalmedorPicSliderBar()
        {
            Loaded += new RoutedEventHandler(TalmedorPicSliderBar_Loaded);
            ValueChanged += new RoutedPropertyChangedEventHandler<Double>(TalmedorPicSliderBar_ValueChanged);
        }
       
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The "as" cast gives null when the part is missing or is not a Canvas. Both event
            // handlers check for null before using it.
            _CnvForShtBound = GetTemplateChild("CnvMVPrvSld") as Canvas;
        }
        /// <summary>
        /// Recomputes the scale from the canvas's current ActualWidth, drops the old cells and
        /// redraws them from the list.
        /// </summary>
        private void PopulateMuvPrvBar()
        {
            //Adjust the relative sizes of shot segment cells
            if (_dMaxVideoLength != 0)
                _dTimeToLengthFactor = _CnvForShtBound.ActualWidth / _dMaxVideoLength;

            _CnvForShtBound.Children.Clear();

            if (_srtShotBoundList.Count > 2)            //Since we have every starting point where there could be a shot-boundary, we will have two entries minimum, even if the video is completely single shot.
                FillTrackCanvasForShotBond(_srtShotBoundList, _CnvForShtBound);
        }
        /// <summary>
        /// Entry i spans from its key to the next key, and the last entry spans to
        /// _dMaxVideoLength. With keys 0, 10 and 25, a length of 40 and a factor of 5, the cells
        /// are left 0 width 50, left 50 width 75, and left 125 width 75.
        /// </summary>
        private void FillTrackCanvasForShotBond(SortedList shotBoundList, Canvas cnvForShotBond)
        {
            for (int i = 0; i < shotBoundList.Count; i++)
            {
                double shotEnd;
                double shotLeft = 0;
                if (i == shotBoundList.Count - 1)           //for the last index, the end point will not be the next entry in the sorted list, as there is no entry after that. Hence we apply the entire length of the file as the next shot-boundary pt
                    shotEnd = _dMaxVideoLength;
                else
                    shotEnd = (double)shotBoundList.GetKey(i + 1);

                double dShotLength = (shotEnd - (double)shotBoundList.GetKey(i)) * _dTimeToLengthFactor;
                System.Windows.Controls.Image img = null;
                shotLeft = ((double)shotBoundList.GetKey(i)) * _dTimeToLengthFactor;
                //the next member of array is the imagesource
                if (IsImageSource)
                {
                    try
                    {
                        img = new System.Windows.Controls.Image();
                        // A value that is not an ImageSource gives null, which shows a message and
                        // leaves an Image with no source.
                        ImageSource imSource=shotBoundList.GetByIndex(i) as ImageSource;
                        if (imSource != null)
                            img.Source = imSource;
                        else
                            MessageBox.Show("Failed to retrieve image source");
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                    }
                }
                else if (IsQuickPreviewForPhoto == false)
                {
                    // In this branch each value is taken as a file path through ToString.
                    img = CreateImageItem(shotBoundList.GetByIndex(i).ToString());
                }
                else
                {
                    try
                    {
                        img = new System.Windows.Controls.Image();
                        // The cast throws when the value is not a Photo. The catch shows the error
                        // and leaves an Image with no source.
                        Photo imd = (Photo)shotBoundList.GetByIndex(i);
                        BitmapSource bSrce = imd.Image.Thumbnail;
                        if (bSrce != null)
                            img.Source = bSrce;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                    }
                }
                // Marks the final cell so CreateShotBond can leave off its right divider.
                if (i == shotBoundList.Count - 1)
                    CreateShotBond(img, shotLeft, dShotLength, cnvForShotBond, true);
                else
                    CreateShotBond(img, shotLeft, dShotLength, cnvForShotBond, false);
            }

        }
        /// <summary>
        /// Builds one canvas child for a cell according to _layoutType, left-aligned at leftVal.
        /// </summary>
        private void CreateShotBond(System.Windows.Controls.Image img, double leftVal, double shtWidth, Canvas sldCanvas,bool IsLastChild)
        {
            switch (_layoutType)
            {
                case LAYOUTYPE.CANVAS_OVERLAY_DISPLAY_ALL_THUMB:
                    // Thumbnails are a fixed 50×50 with rounded corners whatever the cell width,
                    // so close boundaries overlap.
                    img = LayoutImage(img, 50, 50, true);
                    Canvas.SetLeft(img, leftVal);
                    sldCanvas.Children.Add(img);
                    break;
                case LAYOUTYPE.SEGBOUND_STRETCH:
                    // A NaN size lets the Image take the DockPanel's size, which has the cell
                    // width, so the picture stretches across the segment.
                    img = LayoutImage(img, double.NaN, double.NaN, false);

                    DockPanel _DckPnl = new DockPanel();
                    _DckPnl.Height = 50;
                    _DckPnl.Width = shtWidth;
                    _DckPnl.Children.Add(img);

                    Canvas.SetLeft(_DckPnl, leftVal);
                    sldCanvas.Children.Add(_DckPnl); break; 
                case LAYOUTYPE.SEGMENT_BARS:
                    Border border = new Border();
                    border.Height = 50;
                    // With a 1-pixel right border, the extra pixel puts the divider at the next
                    // cell's left edge. A cell at 50 with width 75 becomes 76 wide, and its
                    // divider covers 125 to 126. The value-change handler subtracts this pixel
                    // back.
                    border.Width = shtWidth+1;
                    // FindResource throws if the resource is missing; it is not caught here.
                    Brush shotBrush = (Brush)FindResource("CommonForegroundDisabledBrush");
                    border.BorderBrush = shotBrush;
                    // The last cell gets no divider because no cell follows it.
                    if (!IsLastChild)
                        border.BorderThickness = new Thickness(0, 0, 1, 0);
                    else
                        border.BorderThickness = new Thickness(0, 0, 0, 0);
                    Canvas.SetLeft(border, leftVal);
                    sldCanvas.Children.Add(border);
                    break;
                    default: break;
            }
            
        }
        /// <summary>
        /// Places pop-up thumbnails and skips entries that fall too close to the last one placed.
        /// With a factor of 5, key 0 (position 3) is placed at -24 and the limit becomes 31. Key 2
        /// (position 13) is skipped because 13 &lt; 31 + 26. Key 20 (position 103) is placed at 77
        /// and the limit moves to 131.
        /// </summary>
        private void FillPopThumbCanvas(SortedList shotBoundList, Canvas cnvasPopThumb)
        {
            bool bNewRow = false;
            double dRowPositionLimit = -26;


            for (int i = 0; i < shotBoundList.Count; i++)
            {
                // Every position is shifted 3 pixels right of the scaled key.
                double curShtPos = (double)shotBoundList.GetKey(i) * _dTimeToLengthFactor + 3;
                double curLeftPos = 0;
                if (i < shotBoundList.Count)
                {
                    curLeftPos = dRowPositionLimit;
                    double nxtItemPos = curLeftPos + 26;
                    if (curShtPos >= nxtItemPos)
                    {
                        bNewRow = true;
                        dRowPositionLimit = curShtPos + 28;  //for the next row;
                        curLeftPos = curShtPos - 26;
                    }

                }
                if (bNewRow)
                {
                    PopUpThumbUserControl _pop = new PopUpThumbUserControl();
                    _pop.Height = 70;
                    _pop.VerticalAlignment = VerticalAlignment.Stretch;
                    cnvasPopThumb.Children.Add(_pop);
                    if (i == 0)
                        Canvas.SetLeft(_pop, -24);
                    else
                        Canvas.SetLeft(_pop, curLeftPos);

                    if (IsQuickPreviewForPhoto)
                    {
                        Photo imd = (Photo)shotBoundList.GetByIndex(i);
                        BitmapSource bSrce = imd.Image.Thumbnail;
                        // When a Photo has no cached thumbnail, one is made from its source.
                        if (bSrce != null)
                            _pop.SetSource(bSrce);
                        else
                            _pop.SetSource(Photo.CreateThumb(imd.Source));
                    }
                    else
                        _pop.ImagePath = shotBoundList.GetByIndex(i).ToString();
                    bNewRow = false;
                }
            }
        }
        /// <summary>
        /// Places a thumbnail for entry i only when the end of the next free slot (limit + 26)
        /// falls strictly between this entry's position and the next one.
        /// </summary>
        private void FillPopThumbCanvas_ArbShotBond(SortedList shotBoundList, Canvas cnvasPopThumb)
        {
            bool bNewRow = false;
            double dRowPositionLimit = 2;
            for (int i = 0; i < shotBoundList.Count; i++)
            {
                double curShtPos = (double)shotBoundList.GetKey(i) * _dTimeToLengthFactor + 3;
                double curLeftPos = 0;
                if (i < shotBoundList.Count - 1)
                {
                    double nxtShtPos = (double)shotBoundList.GetKey(i + 1) * _dTimeToLengthFactor + 3;
                    curLeftPos = dRowPositionLimit;
                    double nxtItemPos = curLeftPos + 26;              // the y-coordinate of thumb begins always from 0. nxtItemPos holds the end position in x,of the newly creatable thumb.
                    if (nxtItemPos > curShtPos && nxtItemPos < nxtShtPos)  //The limit for thumbnail placement is thumb width is 108 (24+80+4).. we are creating thumbs that are half width. hence. 108/2=54
                    {
                        bNewRow = true;
                        // Trace with a factor of 5 and keys 0, 10, 30. Entry 0 at 3 has its next
                        // entry at 53; the slot end 28 is between them, so it is placed and the
                        // limit becomes 56. Entry 1 at 53 has its next at 153; the slot end 82
                        // fits, so it is placed at 56, the limit becomes 110, and since 136 < 153
                        // the limit is reset to 129.
                        dRowPositionLimit += 54;  //for the next row;
                        nxtItemPos = dRowPositionLimit + 26;
                        if (nxtItemPos < nxtShtPos)      //** visual checkpoint * if we are inserting a new 54 length box, we end up in a situation when an adjacent box is on the same x position. this is to avoid that.
                            dRowPositionLimit = nxtShtPos - 24;
                    }
                }
                // The last entry has no next position, so it is placed only if the end of the
                // movie lies past the current limit.
                if (i == shotBoundList.Count - 1)
                {
                    double Moviechkpt = _dMaxVideoLength * _dTimeToLengthFactor + 3;
                    if (Moviechkpt > dRowPositionLimit)
                    {
                        bNewRow = true;
                        curLeftPos = dRowPositionLimit;
                        dRowPositionLimit += 54;
                    }
                }
                if (bNewRow)
                {
                    PopUpThumbUserControl _pop = new PopUpThumbUserControl();
                    _pop.Height = 70;
                    _pop.VerticalAlignment = VerticalAlignment.Stretch;
                    cnvasPopThumb.Children.Add(_pop);
                    if (i == 0)
                        Canvas.SetLeft(_pop, 2);
                    else
                        Canvas.SetLeft(_pop, curLeftPos);

                    // In this method the values are used only as path strings.
                    _pop.ImagePath = shotBoundList.GetByIndex(i).ToString();
                    bNewRow = false;
                }
            }
        }       
        /// <summary>
        /// new Uri(path) needs an absolute path or URI; the folder scan supplies one from
        /// FileInfo.FullName.
        /// </summary>
        private System.Windows.Controls.Image CreateImageItem(string path)
        {


            BitmapImage myBitmapImage = new BitmapImage();
            // BitmapImage.UriSource must be in a BeginInit/EndInit block.
            System.Windows.Controls.Image _img = new System.Windows.Controls.Image();
                myBitmapImage.BeginInit();
                myBitmapImage.UriSource = new Uri(path);
                _img.Source = myBitmapImage;
                myBitmapImage.EndInit();
           
                return _img;
        }
        /// <summary>
        /// Sizes the image, stretches it to fill and pins it top-left. It can also clip it to a
        /// rectangle with 8-pixel rounded corners that is the same size as the image.
        /// </summary>
        private System.Windows.Controls.Image LayoutImage(System.Windows.Controls.Image img, double dImgWidth, double dImgHeight,bool IsRectClip)
        {
            img.Height = dImgHeight;
            img.Width = dImgWidth;
            img.Stretch = Stretch.Fill;
            img.VerticalAlignment = VerticalAlignment.Top;
            img.HorizontalAlignment = HorizontalAlignment.Left;
            if (IsRectClip)
            {
                RectangleGeometry _clip1 = new RectangleGeometry();
                _clip1.RadiusX = 8;
                _clip1.RadiusY = 8;
                _clip1.Rect = new Rect(0, 0, dImgWidth, dImgHeight);
                img.Clip = _clip1;
            }
            return img;
        }
        /// <summary>
        /// Reads the folder that Loaded is given. It sets the length through the out parameter and
        /// also directly in _dMaxVideoLength.
        /// </summary>
        private SortedList AnalyzeShotBoundFolder(DirectoryInfo dirInfo, out double dMaxVideoLength)
        {
            //for each of the image files in folder, take the time stamp from its name
            //store the time stamp as key and the path as value in the SortedList
            SortedList shotBoundList = new SortedList();
            shotBoundList.Clear();
            dMaxVideoLength = 0;
            try
            {
                foreach (FileInfo _fileInfo in dirInfo.GetFiles("*.jpg"))
                {
                    if(_selectionMode == SELECTIONMODE.SHOTBOUND)
                        shotBoundList[GetShotBondTimeStamp(_fileInfo.Name)] = _fileInfo.FullName;
                    if(_selectionMode == SELECTIONMODE.SEGBOUND)
                        shotBoundList[GetSegBondTimeStamp(_fileInfo.Name)] = _fileInfo.FullName;
                }
                foreach (FileInfo _fileInfo in dirInfo.GetFiles("*.txt"))
                {
                    // Convert.ToInt16 accepts only whole numbers from -32768 to 32767, and only
                    // DirectoryNotFoundException is caught here. With several .txt files, the last
                    // one read sets the length.
                    _dMaxVideoLength = Convert.ToInt16(File.ReadAllText(_fileInfo.FullName));
                    dMaxVideoLength = _dMaxVideoLength;
                }
            }
            catch(DirectoryNotFoundException)
            {
                MessageBox.Show("No Such Directory");
            }
            return shotBoundList;
        }
        /// <summary>
        /// Takes the digits between the last '.' and ".jpg" and scales them by 10^-7. For example,
        /// "clip.123456789.jpg" gives 12.3456789.
        /// </summary>
        private double GetShotBondTimeStamp(string sFileName)
        {
            long iTimeStamp = 0;
            double retVal;
            int ind = sFileName.IndexOf(".jpg", StringComparison.OrdinalIgnoreCase);
            sFileName = sFileName.Remove(ind);
            // If there is no '.', LastIndexOf returns -1 and the whole base name is parsed.
            ind = sFileName.LastIndexOf('.');
            sFileName = sFileName.Substring(ind + 1);
            try
            {
                iTimeStamp = Convert.ToInt64(sFileName);
            }
            catch (Exception error)
            {
                // A name that does not parse shows a message and gives key 0, so such files
                // collide on that key.
                MessageBox.Show(error.ToString());
            }
            retVal = iTimeStamp;
            if (iTimeStamp != 0)
                retVal = retVal * Math.Pow(10, -7);
            return retVal;
        }
        /// <summary>
        /// Takes the digits after the last '_' before ".jpg", with no scaling. For example,
        /// "seg_42.jpg" gives 42.
        /// </summary>
        private double GetSegBondTimeStamp(string sFileName)
        {
            long iTimeStamp = 0;
            double retVal;
            int ind = sFileName.IndexOf(".jpg", StringComparison.OrdinalIgnoreCase);
            sFileName = sFileName.Remove(ind);
            ind = sFileName.LastIndexOf('_');
            sFileName = sFileName.Substring(ind + 1);
            try
            {
                iTimeStamp = Convert.ToInt64(sFileName);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString());
            }
            retVal = iTimeStamp;
            return retVal;
        }
        /// <summary>
        /// Loads the folder data first, so PopulateMuvPrvBar can size the cells from the length it
        /// sets.
        /// </summary>
        private void TalmedorPicSliderBar_Loaded(object sender, RoutedEventArgs e)
        {
            if (_directoryInfo != null)
                _srtShotBoundList = AnalyzeShotBoundFolder(_directoryInfo, out _dMaxVideoLength);
            if (_CnvForShtBound != null)
            {
                PopulateMuvPrvBar();
            }
        }
        /// <summary>
        /// The slider value is multiplied by the same factor as the keys, so Value must use the
        /// keys' time units.
        /// </summary>
        private void TalmedorPicSliderBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_CnvForShtBound == null)
                return;
            //not possible to get highlighted bar in canvas automatically becuz we need to call it every time.
            //instead we can directly manipulate the property of the one we want
            double dVal = e.NewValue * _dTimeToLengthFactor;
            foreach (UIElement itmBord in _CnvForShtBound.Children)
            {
                Border bord = itmBord as Border;
                if (bord != null)
                {
                    // Width - 1 removes the divider pixel, so a cell at 50 with width 76 is lit
                    // for positions 50 up to but not including 125.
                    if (dVal >= Canvas.GetLeft(bord) && dVal < Canvas.GetLeft(bord) + bord.Width - 1)
                    {
                        // TryFindResource gives null when the brush is missing, which leaves the
                        // background clear.
                        SolidColorBrush _solidBrush = (SolidColorBrush)Application.Current.TryFindResource("CommonContentBackgroundDisabledBrush");

                        bord.Background = _solidBrush;
                    }
                    else
                        bord.Background = null;
                }
            }

            //the last border will always be slightly behind
            //hence we will apply an override when we reach the max.
            if (e.NewValue == this.Maximum)
            {
                // At Maximum, only the canvas's last child keeps the highlight.
                foreach (UIElement itmBord in _CnvForShtBound.Children)
                {
                    Border bord = itmBord as Border;
                    if (_CnvForShtBound.Children.IndexOf(bord) == _CnvForShtBound.Children.Count - 1)
                    {
                        SolidColorBrush _solidBrush = (SolidColorBrush)Application.Current.TryFindResource("CommonContentBackgroundDisabledBrush");

                        bord.Background = _solidBrush;
                    }
                    else
                        bord.Background = null;
                }            
            }
        }
       
    }
}
