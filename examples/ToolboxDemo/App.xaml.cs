using System.Windows;

namespace ToolboxDemo
{
    public partial class App : Application
    {
    }
}
