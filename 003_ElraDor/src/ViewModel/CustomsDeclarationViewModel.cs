/*
 * Turns a collection of export declaration items into grid rows and loads one item's detail into
 * CdModel. CollectionConvertAndSetDetail rebuilds GridModels from CustomscCollection, then selects
 * the first row through ConvertModel, which finds the item whose spxh equals the row's Xh and
 * clones it into CdModel. Rows and items are linked only by that sequence value.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using CustomsDeclaration;
using ElraDor.Helper;
using ElraDor.Model;
using BELMETRA_ExpandClass;

namespace ElraDor.ViewModel
{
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

        public ObservableCollection<CustomsDeclarationForExport> CustomscCollection
        {
            get { return _customscCollection; }
            set
            {
                _customscCollection = value;
                RaisePropertyChanged(MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// No setter: the same instance is cleared and refilled, so bound grids follow through
        /// collection events.
        /// </summary>
        public ObservableCollection<CustomsDeclarationGridModel> GridModels
        {
            get { return _gridModels; }
        }

        public void ConvertModel(CustomsDeclarationGridModel gridModel)
        {
            // If no item matches, or the clone is not a CustomsDeclarationModel, CdModel becomes
            // null; when spxh values repeat, the first matching item wins.
            CdModel = _customscCollection.FirstOrDefault(item => item.spxh == gridModel.Xh)?.Clone() as CustomsDeclarationModel;

            // Raises a second notification, named after this method, after the one the CdModel
            // setter already raised.
            RaisePropertyChanged(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Turns the declaration's items into grid rows and shows the first item's declaration.
        /// </summary>
        public void CollectionConvertAndSetDetail()
        {
            _gridModels.Clear();
            foreach (CustomsDeclarationForExport item in _customscCollection)
            {
                _gridModels.Add(new CustomsDeclarationGridModel
                {
                    Xh = item.spxh,
                    Spbh = item.cmcode,
                    Spmcggxh = JoinText(item.cmname + " ", item.ggxh),
                    Sljdw = JoinText(item.cj_qnt.ToString(), item.cj_unitname),
                    Zzmdg = item.mddname,
                    Dj = item.yb_price.ToString(),
                    Zj = item.yb_amt.ToString(),
                    Zm = item.yb_bzname,
                    Bz = item.note
                });
            }

            // With no items, CdModel keeps its previous value.
            if (_gridModels.Count > 0)
            {
                ConvertModel(_gridModels[0]);
            }
        }

        private string JoinText(string first, string second)
        {
            return first + second;
        }

        private void SetCustomscCollection()
        {
            // Cleared first so the collection holds only the single item added below.
            _customscCollection.Clear();
            CustomsDeclarationForExport SalesTotalQuantity = CustomsDeclarationForExport.GetSalesTotalQuantity("1",
                "10,000", "千克");
            _customscCollection.Add(SalesTotalQuantity);
        }
    }
}
