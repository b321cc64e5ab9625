using System.Windows;

namespace Toolbox
{
    /// <summary>
    /// Base window of the library's dialogs, such as HyperlinkMessageBox.
    /// </summary>
    public class Dialog : Window
    {
    }
}
