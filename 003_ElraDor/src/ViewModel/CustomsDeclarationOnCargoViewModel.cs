/*
 * A view model that fills a cargo model for the view from an export customs declaration.
 * ConvertCargoModel copies fields from the declaration's head info into the CargoModel instance,
 * which is created once and never replaced, so bindings to it keep pointing at the same object.
 * The Custom property is stored separately and ConvertCargoModel does not read it.
 */
using ElraDor.Helper;
using ElraDor.Model;

namespace ElraDor.ViewModel
{
   public class CustomsDeclarationOnCargoViewModel : ObservableObject
    {
        private  CustomsDeclarationOnCargoModel _cargoModel = new CustomsDeclarationOnCargoModel();
        private CustomsDeclaration.CustomsDeclarationForExport _custom=new CustomsDeclaration.CustomsDeclarationForExport();
        public CustomsDeclarationOnCargoModel CargoModel 
        {
            get { return _cargoModel; }
        }
        public  CustomsDeclaration.CustomsDeclarationForExport Custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
        /// <summary>
        /// 将报关单数据转换前台数据源
        /// </summary>
     public void  ConvertCargoModel(CustomsDeclaration.CustomsDeclarationForExport cus)
        {
            //出境国家/地区代码
            //广州
            CargoModel.GoWhere = cus.DyHeadInfo.DistinatePort.ToString() == "3002" ? "4401" : "4401";
            //步行
            CargoModel.TransportMode = cus.DyHeadInfo.TransMode == 1 ? "1" : "0";
            // The code reads TpModules at index 0 and index 1 below, so the declaration needs at
            // least two entries or the indexing fails.
            CargoModel.Dept = cus.DyHeadInfo.SMInfo.MasterCuscd;//部门
            // EnterpriseNo and DeclarationNo both receive BillNo.
            CargoModel.EnterpriseNo = cus.DyHeadInfo.BillNo;
            CargoModel.DeclarationNo =cus.DyHeadInfo.BillNo;//报关单编号
            CargoModel.HeadName = cus.DyHeadInfo.TpModules[0].GName;
            CargoModel.CurrencyCode = cus.DyHeadInfo.ConveyanceRefNo;
            CargoModel.Freight = cus.DyHeadInfo.TpModules[0].CurrValue;
            // Totalfob comes from the second entry, while the name and value come from the first.
            CargoModel.Totalfob =cus.DyHeadInfo.TpModules[1].GNom.ToString();
            CargoModel.DeclareDateTime = cus.DyHeadInfo.AppTime.ToString();//申报日期
        }

    }
}
