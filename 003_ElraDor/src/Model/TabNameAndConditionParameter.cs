/*
 * Holds a tab name together with the filter state applied to it: a list of conditions, an optional
 * dictionary of quick filters and an all-selected flag. Neither constructor sets QuickFilters, so
 * it stays null until assigned.
 */
using System.Collections.Generic;

namespace ElraDor.Model
{
    public class TabNameAndConditionParameter
    {
        public string TabName { get; set; }

        /// <summary>
        /// True when either collection is non-null and non-empty. A null QuickFilters counts as no
        /// quick filters.
        /// </summary>
        public bool HasFilter { get { return (QuickFilters!=null && QuickFilters.Count > 0) || Conditions != null && Conditions.Count > 0; } }
        public List<ViewModel.Filter> Conditions { get; set; }

        public bool IsAllSelected { get; set; }

        public Dictionary<string,string> QuickFilters { get; set; }

        /// <summary>
        /// Wraps one condition in a one-item list. Even a null condition gives Count 1, so
        /// HasFilter reports true.
        /// </summary>
        public TabNameAndConditionParameter(string tabName, ViewModel.Filter condition, bool isAllSelected)
            :this(tabName,new List<ViewModel.Filter> { condition}, isAllSelected)
               
        {
           
        }
        public TabNameAndConditionParameter(string tabName, List<ViewModel.Filter> conditions, bool isAllSelected)
               
        {
            TabName = tabName;
            Conditions = conditions;
            IsAllSelected = isAllSelected;
        }

    }
}
