using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AquariumBrowser
{
    /// <summary>
    /// A TextBox for long texts such as file paths. LongText holds the whole text. While the box
    /// does not have the keyboard focus it shows the end of the text that fits, led by "...";
    /// with the focus it shows, and edits, the whole text.
    /// </summary>
    public class TextBoxWithEllipsis : TextBox
    {
        private string _longText = "";
        private bool _showing;

        public TextBoxWithEllipsis()
        {
            SizeChanged += delegate { ShowText(); };
            GotKeyboardFocus += delegate { ShowText(); };
            LostKeyboardFocus += delegate { ShowText(); };
        }

        /// <summary>The whole text.</summary>
        public string LongText
        {
            get { return _longText; }
            set
            {
                _longText = value ?? "";
                ShowText();
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (!_showing && IsKeyboardFocusWithin)
                _longText = Text;
        }

        private void ShowText()
        {
            _showing = true;
            Text = IsKeyboardFocusWithin ? _longText : Shortened();
            _showing = false;
        }

        private string Shortened()
        {
            double room = ActualWidth - Padding.Left - Padding.Right - BorderThickness.Left - BorderThickness.Right - 4;
            if (room <= 0 || Fits(_longText, room))
                return _longText;
            for (int keep = _longText.Length - 1; keep > 0; keep--)
            {
                string end = "..." + _longText.Substring(_longText.Length - keep);
                if (Fits(end, room))
                    return end;
            }
            return "...";
        }

        private bool Fits(string text, double room)
        {
            FormattedText formatted = new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection,
                new Typeface(FontFamily, FontStyle, FontWeight, FontStretch), FontSize, Foreground,
                VisualTreeHelper.GetDpi(this).PixelsPerDip);
            return formatted.WidthIncludingTrailingWhitespace <= room;
        }
    }
}
