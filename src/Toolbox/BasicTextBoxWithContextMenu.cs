/*
 * A TextBox that builds its own Cut, Copy and Paste context menu when constructed, each item
 * forwarding to the TextBox method of the same name. When the menu opens with no text selected,
 * Cut and Copy are disabled. When it closes, every item is re-enabled, so each opening starts from
 * an all-enabled menu.
 */
using System.Windows;
using System.Windows.Controls;
using Toolbox.Properties;

namespace Toolbox
{
    public class BasicTextBoxWithContextMenu : TextBox
    {
        public BasicTextBoxWithContextMenu()
            : base()
        {
            SetContextMenu();
        }

        /// <summary>
        /// Replaces whatever ContextMenu the control holds with a new one; being protected, a
        /// subclass can call it again to rebuild the menu.
        /// </summary>
        protected void SetContextMenu()
        {
            #region Context menu
            ContextMenu = new ContextMenu();

            // The three items must be added in this order, because ContextMenu_Opened finds Cut
            // and Copy by position, at indexes 0 and 1.
            MenuItem mnuCut = new MenuItem();
            MenuItem mnuCopy = new MenuItem();
            MenuItem mnuPaste = new MenuItem();

            mnuCut.Header = Toolbox.Properties.Resources.ContextMenuCut;
            mnuCut.Click += OnCut;
            mnuCopy.Header = Toolbox.Properties.Resources.ContextMenuCopy;
            mnuCopy.Click += OnCopy;
            mnuPaste.Header = Toolbox.Properties.Resources.ContextMenuPaste;
            mnuPaste.Click += OnPaste;

            //Fill the context menu
            ContextMenu.Items.Add(mnuCut);
            ContextMenu.Items.Add(mnuCopy);
            ContextMenu.Items.Add(mnuPaste);

            ContextMenu.Opened += new RoutedEventHandler(ContextMenu_Opened);
            ContextMenu.Closed += new RoutedEventHandler(ContextMenu_Closed);
            #endregion Context menu
        }

        #region Events
        private void OnCut(object sender, RoutedEventArgs e)
        {
            Cut();
        }

        private void OnCopy(object sender, RoutedEventArgs e)
        {
            Copy();
        }

        private void OnPaste(object sender, RoutedEventArgs e)
        {
            Paste();
        }

        /// <summary>
        /// This handler only disables items and leaves re-enabling to ContextMenu_Closed. Paste
        /// stays enabled whatever the selection, and the Count guard skips the change on a menu
        /// with fewer than two items.
        /// </summary>
        void ContextMenu_Opened(object sender, System.EventArgs e)
        {
            ContextMenu contextMenu = sender as ContextMenu;

            if (SelectedText.Length <= 0)
            {
                ItemCollection itemCol = contextMenu.Items;
                if (itemCol.Count > 1)
                {
                    MenuItem MenuItemCut = itemCol[0] as MenuItem;
                    MenuItem MenuItemCopy = itemCol[1] as MenuItem;
                    MenuItemCut.IsEnabled = MenuItemCopy.IsEnabled = false;        
                }
            }
        }

        /// <summary>
        /// Resets every item to enabled so that a later opening with a selection shows Cut and Copy
        /// as active.
        /// </summary>
        void ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            ContextMenu contextMenu = sender as ContextMenu;
            ItemCollection itemCol = contextMenu.Items;
            for (int i = 0; i < itemCol.Count; ++i)
            {
                MenuItem MenuItemOption = itemCol[i] as MenuItem;
                if (!MenuItemOption.IsEnabled) MenuItemOption.IsEnabled = true;
            }
        }
        #endregion Events
    }
}
