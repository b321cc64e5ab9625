using System;
using System.IO;
using System.Windows;
using Toolbox;

namespace ToolboxDemo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The first command-line argument is a folder of shot images and the video's length.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                shotSlider._directoryInfo = new DirectoryInfo(args[1]);
            }
            // The slider's own Loaded handler, added first, reads the folder.
            shotSlider.Loaded += (sender, e) => shotSlider.Maximum = shotSlider._dMaxVideoLength;
        }

        private void ShowMessage_Click(object sender, RoutedEventArgs e)
        {
            new HyperlinkMessageBox("The controls are described at", "Toolbox", "example.com", "and in the README.", this).ShowDialog();
        }
    }
}
