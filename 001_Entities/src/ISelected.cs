using System.ComponentModel;

namespace Entities
{
    public class SelectedBase : ISelected, INotifyPropertyChanged
    {
        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { this.SetValue(value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Relisting ISelected and INotifyPropertyChanged adds nothing beyond what SelectedBase already
    /// implements.
    /// </summary>
    public class ParentClass : SelectedBase, ISelected, IParentClass, INotifyPropertyChanged
    {
        string keyName = string.Empty;
    }
}
