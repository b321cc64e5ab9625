/*
 * A Dialog that shows a message, optionally followed by a clickable link and trailing text, with
 * an OK button that closes it. The constructors chain together. The one-argument constructor sets
 * the plain text, and the three-argument one adds title and owner. The four-argument one rebuilds
 * the text as message plus link, and the five-argument one appends trailing text.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;

namespace Toolbox
{
    /// <summary>
    /// Message box with texBlock that can be used to show basic textual
    /// information. Show with
    /// <Example>new HyperlinkMessageBox("Sample text").Show();</Example>
    /// </summary>
    public partial class HyperlinkMessageBox : Dialog
    {
        public HyperlinkMessageBox(string sMessage)
        {
            InitializeComponent();

            //Set text
            tbkMessageWithHyperlink.Text = sMessage;
            // Sets the application-wide cursor override to an arrow, replacing any wait cursor the
            // caller left set.
            Mouse.OverrideCursor = Cursors.Arrow; //User might be waiting 

        }

        public HyperlinkMessageBox(string sMessage, string sTitle, Window wndOwner)
            : this(sMessage)
        {
            if (!string.IsNullOrEmpty(sTitle))
            {
                Title = sTitle;
            }
            if (wndOwner != null)
            {
                this.Owner = wndOwner;
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
        }

        public HyperlinkMessageBox(string sMessage, string sTitle, string hyperlinkText, Window wndOwner)
            : this(sMessage, sTitle, wndOwner)
        {
            // The text set by the chained constructor is cleared and the message re-added as the
            // first inline, so the link follows it directly with no space between them.
            tbkMessageWithHyperlink.Inlines.Clear();
            tbkMessageWithHyperlink.Inlines.Add(sMessage);
            string sHyperlinkUri = "";

            //Build the URI using a string
            if (hyperlinkText.StartsWith("http://") || hyperlinkText.StartsWith("https://")) sHyperlinkUri = hyperlinkText;
            else sHyperlinkUri = "http://" + hyperlinkText;

            //Create the hyperlink
            Hyperlink hyperlink = new Hyperlink();
            // An unparsable address is swallowed, leaving a link with no NavigateUri that still
            // shows the text in blue.
            try
            {
                hyperlink = new Hyperlink() { NavigateUri = new Uri(sHyperlinkUri) };
            }
            catch (Exception) { }

            hyperlink.Inlines.Add(hyperlinkText);
            hyperlink.Foreground = new SolidColorBrush(Colors.Blue);

            hyperlink.RequestNavigate += new RequestNavigateEventHandler(Hyperlink_RequestNavigate);
        
            tbkMessageWithHyperlink.Inlines.Add(hyperlink);
        }

        public HyperlinkMessageBox(string sMessage, string sTitle, string hyperlinkText, string sMessageEnd, Window wndOwner)
            : this(sMessage, sTitle, hyperlinkText, wndOwner)
        {
            tbkMessageWithHyperlink.Inlines.Add(" " + sMessageEnd);
        }

        private void okButton_Click(object sender, RoutedEventArgs args)
        {
            this.Close();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Hands the link's address to Process.Start so it is opened outside this application.
            Process.Start(e.Uri.ToString());
        }
    }
}
