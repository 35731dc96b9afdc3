/*
 * Backs the dialog that assigns one customs-declaration allocation option to a batch of selected
 * export declarations. The caller first hands over the selected rows through
 * Wpf_AllocationRelations, which stores them and loads the dropdown options from
 * CustomerDeclarationQuery. The OK command then matches the dropdown text to an option's dbfname
 * and writes that option against every stored row's ckbgd_ID. Because the stored rows and the
 * loaded options are shared state, Wpf_AllocationRelations must run before OK is pressed. Close
 * sets a false dialog result on the window passed as the command parameter.
 */
using ElraDor.Helper;
using SolroLixAppBizLogic;
using TelriRix.Model;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 报关分配关系录入VM
    /// </summary>
    public class AllocationRelationsVM : ObservableObject
    {
        #region 字段
        readonly CustomerDeclarationQuery _customerDeclarationQuery = new CustomerDeclarationQuery();
        private bool _flyPanelIsOpen;
        ObservableCollection<CustomsDeclaration.t_dbfcode_info> _comboBoxCollections = new ObservableCollection<CustomsDeclaration.t_dbfcode_info>();
        string _glywbComBoxText = "";
        string _numDoubtfulPoint = "共选择了0条数据!";
        #endregion

        #region 属性
        /// <summary>
        /// 业务模式类型,货物还是物品
        /// </summary>
        private Inquire CargoOrProduct { get; set; }

        /// <summary>
        /// Set only by Wpf_AllocationRelations, which stores the caller's collection itself, so
        /// rows added or removed there before OK are included in the save.
        /// </summary>
        private ObservableCollection<CustomsDeclaration.CustomsDeclarationForExport> CustomsDeclarationCopy { get; set; }

        /// <summary>
        /// 下拉框绑定属性
        /// </summary>
        public ObservableCollection<CustomsDeclaration.t_dbfcode_info> ComboBoxCollections
        {
            get { return _comboBoxCollections; }
            set
            {
                _comboBoxCollections = value; RaisePropertyChanged(() => this.ComboBoxCollections);
            }
        }
        /// <summary>
        /// 下拉框绑定的属性
        /// </summary>
        public string GlywbComBoxText
        {
            get { return _glywbComBoxText; }
            set { _glywbComBoxText = value; RaisePropertyChanged(() => this.GlywbComBoxText); }
        }
        /// <summary>
        /// 飞行窗口发杂显示的属性
        /// </summary>
        public bool FlyPanelIsOpen
        {
            get { return _flyPanelIsOpen; }
            set { _flyPanelIsOpen = value; RaisePropertyChanged(() => FlyPanelIsOpen); }
        }
        /// <summary>
        /// 选择条数显示
        /// </summary>
        public string NumDoubtfulPoint
        {
            get { return _numDoubtfulPoint; }
            set { _numDoubtfulPoint = value; RaisePropertyChanged(() => NumDoubtfulPoint); }
        }
        #endregion

        /// <summary>
        ///  解决报关单录入视图
        /// </summary>
        public AllocationRelationsVM() { }

        /// <summary>
        /// 解决报关单录入中对单条数据的保存
        /// </summary>
        /// <param name="selectedValue"></param>
        public void UpdateAllocationRelations(string selectedValue)
        {
            // First picks the first option whose dbfname equals the text exactly: with options A
            // and B and text B, B is written for all stored IDs; duplicate names resolve to the
            // earlier one, and no match throws InvalidOperationException.
            _customerDeclarationQuery.UpdateDbfcode(CustomsDeclarationCopy.Select(item => item.ckbgd_ID), ComboBoxCollections.First(item => item.dbfname == selectedValue));
        }
        /// <summary>
        /// 报关分配关系录入视图
        /// </summary>
        /// <param name="customsDeclarationCopy"></param>
        /// <param name="cargoOrProduct"></param>
        public void Wpf_AllocationRelations(ObservableCollection<CustomsDeclaration.CustomsDeclarationForExport> customsDeclarationCopy, Inquire cargoOrProduct)
        {
            CustomsDeclarationCopy = customsDeclarationCopy;
            // Both arrays come from the same rows in the same order, so index i of the numbers and
            // of the IDs describes one declaration; assigning through the property raises the
            // change notification for the dropdown.
            ComboBoxCollections = _customerDeclarationQuery.FindAllCargo(customsDeclarationCopy.Select(item => item.bgd_no).ToArray(), customsDeclarationCopy.Select(item => item.ckbgd_ID).ToArray(), cargoOrProduct);
        }

        #region 按钮
        /// <summary>
        /// 关闭
        /// </summary>
        public ICommand PzglbBtnClose
        {
            get
            {
                return new RelayCommand<System.Windows.Window>(thiswin =>
                {
                    if (thiswin != null)
                    {
                        // Setting DialogResult closes a window shown with ShowDialog and makes
                        // that call return false.
                        thiswin.DialogResult = false;
                    }
                });
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        public ICommand PzglbBtnOk
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Empty text means no option was chosen, so the command does nothing.
                    if (!string.IsNullOrEmpty(GlywbComBoxText))
                    {
                        //单个修改业务模式
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => UpdateAllocationRelations(GlywbComBoxText)));
                        // The update is only queued on the UI dispatcher, so the flyout opens here
                        // before the save has run.
                        FlyPanelIsOpen = true;
                    }
                });
            }
        }
        #endregion
    }
}
