/*
 * Models one entry in a list of filter conditions: the text shown, the conditions behind it, and a
 * remove command. ShowText is assigned through ObservableObject's SetProperty, while ConditionList
 * is a plain auto-property. Running RemoveCommand raises RemoveClick with the item as both sender
 * and item argument, and leaves the actual removal to the subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ElraDor.Helper;

namespace BELMETRA_ControlLibrary.Model
{
    /// <summary>
    /// The item is passed explicitly, so handlers do not need to cast sender.
    /// </summary>
    public delegate void ListBoxItemRemoveClickHandler(object sender, EventArgs e, ListBoxItemClickWPF item);

    /// <summary>
    /// 筛选条件列表中的一项：显示文本、其条件，点击移除时引发 RemoveClick
    /// </summary>
    public class ListBoxItemClickWPF : ObservableObject
    {
        private string _showText;

        public ListBoxItemClickWPF()
        {
        }

        public ListBoxItemClickWPF(string showText)
        {
            _showText = showText;
        }

        public event ListBoxItemRemoveClickHandler RemoveClick;

        public string ShowText
        {
            get { return _showText; }
            set { SetProperty(ref _showText, value); }
        }

        /// <summary>
        /// Stays null until a caller assigns it; neither constructor creates the list.
        /// </summary>
        public List<ListBoxCondition> ConditionList { get; set; }

        /// <summary>
        /// 移除按钮的命令
        /// </summary>
        public ICommand RemoveCommand
        {
            // Each get builds a new RelayCommand, and the ?. skips the call when nobody is
            // subscribed.
            get { return new RelayCommand(() => RemoveClick?.Invoke(this, EventArgs.Empty, this)); }
        }
    }

    /// <summary>
    /// 一个条件：列、关系符、值
    /// </summary>
    public class ListBoxCondition
    {
        public ListBoxCondition(string condition, string relation, string value)
        {
            Condition = condition;
            Relation = relation;
            Value = value;
        }

        public string Condition { get; set; }

        public string Relation { get; set; }

        public string Value { get; set; }
    }
}
