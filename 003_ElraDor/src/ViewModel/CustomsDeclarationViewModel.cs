using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using CustomsDeclaration;
using ElraDor.Helper;
using ElraDor.Model;
using BELMETRA_ExpandClass;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// Holds the export lines, the grid rows shown to the user and the declaration currently
    /// displayed.
    /// </summary>
    public class CustomsDeclarationViewModel: ObservableObject
    {
        private CustomsDeclarationModel _cdModel = new CustomsDeclarationModel();

        private ObservableCollection<CustomsDeclarationForExport> _customscCollection = new ObservableCollection<CustomsDeclarationForExport>();

        private ObservableCollection<CustomsDeclarationGridModel> _gridModels = new ObservableCollection<CustomsDeclarationGridModel>();

        public CustomsDeclarationModel CdModel
        {
            get { return _cdModel; }
            set
            {
                _cdModel = value;
                RaisePropertyChanged(MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// There is no setter, so bound views keep the same collection instance; contents must be
        /// changed in place.
        /// </summary>
        public ObservableCollection<CustomsDeclarationForExport> CustomscCollection
        {
            get { return _customscCollection; }
        }

        public ObservableCollection<CustomsDeclarationGridModel> GridModels
        {
            get { return _gridModels; }
        }

        public void ConvertModel(CustomsDeclarationGridModel gridModel)
        {
            // If no export line has spxh equal to gridModel.Xh, or the clone is not a
            // CustomsDeclarationModel, CdModel becomes null.
            CdModel = _customscCollection.FirstOrDefault(item => item.spxh == gridModel.Xh)?.Clone() as CustomsDeclarationModel;

            RaisePropertyChanged(MethodInfo.GetCurrentMethod());
        }

        private string refStr(string str1, string str2)
        {
            return str1 + str2;
        }

        private void SetCustomscCollection()
        {
            _customscCollection.Clear();
            CustomsDeclarationForExport SalesTotalQuantity = CustomsDeclarationForExport.GetSalesTotalQuantity("1",
                "10,000", "千克");
            _customscCollection.Add(SalesTotalQuantity);
        }
    }
}
