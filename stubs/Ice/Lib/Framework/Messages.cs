// Stand-ins for the client framework's message boxes, string table and image list
// (Ice.Lib.Framework): the boxes are plain modal MessageBoxes and the string table is not rebuilt.
using System;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class ExceptionBox
    {
        public static DialogResult Show(Exception exception, string caption = "Error")
        {
            return MessageBox.Show(exception.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The framework's string table is not here: a key stands for its own text.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }

    /// <summary>The framework's image list is not here: it is empty.</summary>
    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        public static int IndexOf(string imageName)
        {
            return SmallEnabledImages.Images.IndexOfKey(imageName);
        }
    }
}
