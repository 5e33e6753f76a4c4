using System;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

// Create a bitmap out of a path string

namespace AquariumBrowser
{
    public class UriToBitmapConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // A missing file or null path yields null, so the bound image stays empty instead of
            // throwing during binding.
            if (value != null && File.Exists(value.ToString()))
            {
                try
                {
                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    // Decoding at 120 pixels wide means a 1920x1080 frame is held as about 120x68,
                    // keeping the aspect ratio.
                    image.DecodePixelWidth = 120;

                    // OnLoad reads the whole file during EndInit and releases it, so the file can
                    // later be moved or deleted while the thumbnail is still shown.
                    image.CacheOption = BitmapCacheOption.OnLoad;

                    image.UriSource = new Uri(value.ToString());

                    // To save significant application memory, set the DecodePixelWidth or  
                    // DecodePixelHeight of the BitmapImage value of the image source to the desired 
                    // height or width of the rendered image. If you don't do this, the application will 
                    // cache the image as though it were rendered as its normal size rather then just 
                    // the size that is displayed.
                    // Note: In order to preserve aspect ratio, set DecodePixelWidth
                    // or DecodePixelHeight but not both.

                    image.EndInit();
                    return image;
                }
                catch (Exception e)
                {
                    // A corrupt or unreadable image only logs to the console and shows no
                    // thumbnail.
                    Console.WriteLine(e.Message);
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Binding is one-way only; a two-way binding would throw here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
