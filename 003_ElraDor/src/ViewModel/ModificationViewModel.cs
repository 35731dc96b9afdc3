/*
 * Exposes a modification window's state to data binding: whether its modify and add sections show,
 * and an observable list of titled text boxes.
 */
using System.Collections.ObjectModel;
using System.Windows;
using ElraDor.Helper;
using ElraDor.ResourceDic.TextBoxs;


namespace ElraDor.ViewModel
{
    public class ModificationViewModel:ObservableObject
    {
        private WinModificationState _winState;
        /// <summary>
        /// Left at its default, Visible, so the modify section shows until something sets it to
        /// another value.
        /// </summary>
        private Visibility _modifyVisibility;
        private Visibility _addVisibility=Visibility.Collapsed;
        /// <summary>
        /// This instance is never replaced, so bindings track additions and removals through the
        /// collection's own change events.
        /// </summary>
        private ObservableCollection<TitleTextBox> _itemsSource=new ObservableCollection<TitleTextBox>();
        public ModificationViewModel()
        {

        }

        public WinModificationState WinState
        {
            get { return _winState; }
            
        }

        public Visibility ModifyVisibility
        {
            get { return _modifyVisibility; }
            set { Set(() => ModifyVisibility, ref _modifyVisibility, value); }
        }

        public Visibility AddVisibility
        {
            get { return _addVisibility; }
        }

        public ObservableCollection<TitleTextBox> ItemsSource
        {
            get { return _itemsSource; }
        }
    }

     
}
