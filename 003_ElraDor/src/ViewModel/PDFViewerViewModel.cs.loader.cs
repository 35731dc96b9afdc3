/*
 * Holds display state for a PDF viewer screen: a folder path, a message visibility, a combo box
 * enabled flag, a catalog list, a collection of PDF items and a selected item. Each property reads
 * straight from its backing field, and only ListCatalog has a setter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ElraDor.Helper;
using ETRIMP_InterfaceClassLibraryLogic;
using System.Collections.ObjectModel;


namespace ElraDor.ViewModel
{
    public class PDFViewerViewModel : ObservableObject
    {
        private global::System.String folderPathPDF;
        /// <summary>
        /// Starts collapsed, so no message shows until the field changes.
        /// </summary>
        private Visibility _showMsgVisibility = Visibility.Collapsed;
        /// <summary>
        /// Starts true, so the combo box is usable by default.
        /// </summary>
        private Boolean _comboBoxIsEnabled = true;
        private List<String> _listCatalog = new List<String>();
        /// <summary>
        /// ObservableCollection raises collection-change events, so bound views see added or
        /// removed items without the property being replaced.
        /// </summary>
        private ObservableCollection<PDFItem> _printItems = new ObservableCollection<PDFItem>();
        /// <summary>
        /// Null until assigned, so readers of PrintSelectedItem must allow for null.
        /// </summary>
        private PDFItem _printSelectedItem;
        public global::System.String FolderPathPDF
        {
            get
            {
                return this.folderPathPDF;
            }
        }
        public Visibility ShowMsgVisibility
        {
            get
            {
                return this._showMsgVisibility;
            }
        }
        public Boolean ComboBoxIsEnabled
        {
            get
            {
                return this._comboBoxIsEnabled;
            }
        }
        public List<String> ListCatalog
        {
            get
            {
                return this._listCatalog;
            }
            // Swaps the whole list reference; a List raises no collection-change events itself.
            set
            {
                this._listCatalog = value;
            }
        }
        public ObservableCollection<PDFItem> PrintItems
        {
            get
            {
                return this._printItems;
            }
        }
        public PDFItem PrintSelectedItem
        {
            get
            {
                return this._printSelectedItem;
            }
        }
    }
}
