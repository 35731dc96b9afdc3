/*
 * Holds values for one DBF insert record so a WPF view can bind to them. Every property setter
 * stores its value in a private field and then calls NotifyPropertyChanged with the property's
 * name. That call raises PropertyChanged, which tells bound controls to reread the property. The
 * record holds one integer count and several strings.
 */
using System.ComponentModel;
using Entities.Annotations;

namespace TelriRix.Model
{
    public class CustomsDeclarationForInsertDbfTable : INotifyPropertyChanged
    {

        /// <summary>
        /// 报关正确单数量=实际插入PTGSJHZ数量
        /// </summary>
        private int rowsNum;
        public int  RowsNum
        {
            get { return rowsNum; }

            // The event is raised on every assignment, even when the value is unchanged, so
            // setting the same count again still refreshes the bindings.
            set { rowsNum = value; NotifyPropertyChanged("RowsNum"); }
        }

        /// <summary>
        /// 报关单编号
        /// </summary>
        private string bgd_no;
        public string Bgd_no
        {
            get { return bgd_no; }

            // The name passed must match the property name exactly; a misspelt string would leave
            // bound controls showing the old value.
            set {bgd_no=value; NotifyPropertyChanged("Bgd_no"); }
        }

        /// <summary>
        /// 插入DBF表名称
        /// </summary>
        private string dbfname;
        public string Dbfname
        {
            get { return dbfname; }

            set { dbfname = value; NotifyPropertyChanged("Dbfname"); }
        }



        /// <summary>
        /// 插入DBF表编码
        /// </summary>
        private string dbfcode;
        public string Dbfcode
        {
            get { return dbfcode; }

            set { dbfcode = value; NotifyPropertyChanged("Dbfcode");  }
        }




        /// <summary>
        /// 申报年月
        /// </summary>
        private string sb_ym;
        public string Sb_ym
        {
            get { return sb_ym; }

            set { sb_ym = value; NotifyPropertyChanged("Sb_ym"); }
        }



        /// <summary>
        /// 表名称
        /// </summary>
        private string tabName;
        public string TabName
        {
            get { return tabName; }

            set { tabName = value; NotifyPropertyChanged("TabName"); }
        }


        /// <summary>
        /// 申报年月的文本
        /// </summary>
        private string sbYearName;
        public string SbYearName
        {
            get { return sbYearName; }

            set { sbYearName = value; NotifyPropertyChanged("SbYearName"); }
        }

       


        //绑定UI实体类属性
        public event PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // after the null check cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                // The sender is this instance, and the argument carries the property name, so a
                // listener can tell which value changed.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

       
    }
}
