using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Utility
{
    /// <summary>
    /// Helpers shared by the views.
    /// </summary>
    public static class Utility
    {
        /// <summary>The address probed when the caller names none, as MainWindow probes it.</summary>
        private const string DefaultCheckUrl = "http://clients3.google.com/generate_204";

        /// <summary>Returns value with bit number bit set to on.</summary>
        public static uint SetBit32(uint value, byte bit, bool on)
        {
            return on ? value | (1u << bit) : value & ~(1u << bit);
        }

        /// <summary>True when url (or the default probe address) answers within timeoutMs milliseconds.</summary>
        public static bool CheckForInternetConnection(int timeoutMs, string url)
        {
            try
            {
                url = url ?? DefaultCheckUrl;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = timeoutMs;
                using (request.GetResponse())
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The first element of type T named childName (any T when childName is null) below parent in the visual tree; null if none.</summary>
        public static T FindChild<T>(DependencyObject parent, string childName) where T : DependencyObject
        {
            if (parent == null)
                return null;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found && (childName == null || (child as FrameworkElement)?.Name == childName))
                    return found;
                T below = FindChild<T>(child, childName);
                if (below != null)
                    return below;
            }
            return null;
        }

        /// <summary>
        /// Shared handler of the description boxes: drops the characters that a file name cannot
        /// hold (those DescriptionNotValidCharValidator rejects), keeping the caret in place.
        /// </summary>
        public static void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox box = sender as TextBox;
            char[] invalid = Path.GetInvalidFileNameChars();
            if (box == null || box.Text.IndexOfAny(invalid) < 0)
                return;
            int caret = box.CaretIndex - box.Text.Substring(0, box.CaretIndex).Split(invalid).Length + 1;
            box.Text = string.Concat(box.Text.Split(invalid));
            box.CaretIndex = caret;
        }
    }
}
