/*
 * A WPF value converter that links one side of a Thickness to a single double, with the binding's
 * ConverterParameter naming that side. Convert reads the named side out of a Thickness.
 * ConvertBack builds a new Thickness that has only that side set and the other three at zero. For
 * example, with parameter "Top" the value 5 becomes Thickness(0,5,0,0), and converting that back
 * gives 5 again.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;

namespace ElraDor.Converters
{
    /// <summary>
    /// Double和Thickness的mvvm转换
    /// 使用时传入ThickiessBorder參數，詳見T_35KVLineSet_Ctrl編譯項目。
    /// 只在一使用處使用，新增參數時此轉換類代碼也得更改，相應的功能代碼也得變化。
    /// 注意：Thickness一定要加[ValueConversion(typeof(double), typeof(System.Windows.Thickness))]屬性覽定！！
    /// </summary>
    [ValueConversion(typeof(double), typeof(System.Windows.Thickness))]
    public class DoubleToThicknessConverter : IValueConverter
    {
        #region

        private static DoubleToThicknessConverter _instance;

        #endregion

        #region Public Functions

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter must be a string naming a ThicknessBorder member, matched
            // case-sensitively; a null or unknown name makes Enum.Parse throw.
            return this.ThicknessToDoubleByThicknessBorder((Thickness)value, (ThicknessBorder)Enum.Parse(typeof(ThicknessBorder), (String)parameter));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // 把值放在参数所指的一边
            var tb = (ThicknessBorder)Enum.Parse(typeof(ThicknessBorder), (String)parameter);
            var d = System.Convert.ToDouble(value);
            // Exactly one of the four arguments gets d.
            return new Thickness(tb == ThicknessBorder.Left ? d : 0, tb == ThicknessBorder.Top ? d : 0, tb == ThicknessBorder.Right ? d : 0, tb == ThicknessBorder.Bottom ? d : 0);
        }

        #endregion
        #region Private Functions

        private double ThicknessToDoubleByThicknessBorder(Thickness tkn, ThicknessBorder tb)
        {
            switch (tb)
            {
                case ThicknessBorder.Bottom:
                    return tkn.Bottom;
                case ThicknessBorder.Left:
                    return tkn.Left;
                case ThicknessBorder.Right:
                    return tkn.Right;
                case ThicknessBorder.Top:
                    return tkn.Top;
                default:
                    // Reached only by a parsed value outside the four members, which Enum.Parse
                    // allows for a numeric string such as "9".
                    return 0;
            }
        }

        #endregion
    }

    /// <summary>
    /// Thickness的一边
    /// </summary>
    public enum ThicknessBorder
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
