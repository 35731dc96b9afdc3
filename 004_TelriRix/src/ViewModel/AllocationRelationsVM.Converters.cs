/*
 * Holds WPF value converters for bindings in the allocation relations view. Each Convert shown
 * packs its own arguments into an array and returns whatever loader.iy.dnc(...).dod yields for
 * them, so that call decides what the converter produces. The reverse direction never rebuilds a
 * source value: ConvertBack returns an empty string, null or Binding.DoNothing depending on the
 * class.
 */
using System;
using System.Reflection;
using SolroLixAppBizLogic;
using SolroLixAppBizLogic.Class;
using PresentationControls.Command;
using TelriRix.ViewModel;
using System.Windows;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using BELMETRA_ControlLibrary.Command;
using BELMETRA_ControlLibrary.Dialog;
using Entities;
using System.Windows.Data;
using System.Globalization;
using Excel_Helper;
using BELMETRA_DeclarationSystemHelper.buseohelper.xml;
using System.Xml.Serialization;
using loader;


namespace TelriRix.ViewModel
{
    [ValueConversion(typeof(Visibility), typeof(string))]
    public partial class CD_VisibilityTo5Or6Converter : IValueConverter
    {
        private static CD_VisibilityTo5Or6Converter _instance;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The array puts this ahead of value, targetType, parameter and culture, the same
            // order in which IValueConverter.Convert received them, and the current method is
            // passed alongside the numeric arguments.
            return (loader.iy.dnc(this, MethodInfo.GetCurrentMethod(), 1708420u, 33, 0u, 0u, 0u, 1779796u, 58).dod(this, new object[] { this, value, targetType, parameter, culture }));
        }
    }



    [ValueConversion(typeof(string), typeof(string))]
    public partial class CD_ColorConverter : IValueConverter
    {
        public object ConvertBack(object value, Type typeTarget, object param, System.Globalization.CultureInfo culture)
        {
            // A two-way binding through this converter writes an empty string back to its source,
            // whatever value the user entered.
            return "";
        }
    }



    [ValueConversion(typeof(string), typeof(string))]
    public partial class CD_ColorConverterText : IValueConverter
    {
        public object ConvertBack(object value, Type typeTarget, object param, System.Globalization.CultureInfo culture)
        {
            // Same as CD_ColorConverter: any edit becomes an empty string at the source.
            return "";
        }
    }



    public class CD_StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
           System.Globalization.CultureInfo culture)
        {
            // The same forwarding pattern as the other converters; only the numeric arguments
            // passed to dnc differ.
            return loader.iy.dnc(this, MethodInfo.GetCurrentMethod(), 1709392u, 124, 0u, 0u, 0u, 1779796u, 55).dod(this, new object[] { this, value, targetType, parameter, culture });
        }

        public object ConvertBack(object value, Type targetType, object parameter,
           System.Globalization.CultureInfo culture)
        {
            // Returning null hands null to the binding for any edit made in the target.
            return null;
        }
    }



    public class CD_TuiToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (loader.iy.dnc(this, MethodInfo.GetCurrentMethod(), 1709792u, 42, 1709760u, 32u, 2254808u, 1779796u, 54).dod(this, new object[] { this, value, targetType, parameter, culture }));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing tells WPF to leave the source property unchanged, so edits in the
            // target never flow back.
            return Binding.DoNothing;
        }
    }



    public class CD_StringToBrushConverter4 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (loader.iy.dnc(this, MethodInfo.GetCurrentMethod(), 1710120u, 219, 1710088u, 32u, 2258143u, 1779796u, 53).dod(this, new object[] { this, value, targetType, parameter, culture }));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }



    //색상 관련됨..

    public partial class CD_StringToBrushConverter5 : IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // As with CD_StringToBrushConverter4, the source keeps its value whenever the target
            // changes.
            return Binding.DoNothing;
        }
    }
}
