/*
 * Holds a title and a number as text and notifies listeners through the ObservableObject base each
 * time either property is set.
 */
using ElraDor.Helper;

namespace ElraDor.Model
{
    /// <summary>
    /// 预录入，ControlWindow的回传信息
    /// </summary>
    public class ReadInFeedbackInfoModel : ObservableObject
    {
        private string _title;

        public string Title
        {
            get { return _title; }
            // Notifies on every assignment, even when the value is unchanged, passing null as the
            // second argument.
            set { _title = value; RaisePropertyChanged("Title", null, value); }
        }
        private string _num;

        public string Num
        {
            get { return _num; }
            set { _num = value; RaisePropertyChanged("Num", null, value); }
        }

    }
}
