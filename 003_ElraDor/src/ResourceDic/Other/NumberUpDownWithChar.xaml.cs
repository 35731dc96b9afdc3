/*
 * Edits a two-character code in a templated WPF control: the first character is a digit or a
 * letter A–Z standing for tens 10 to 35, and the second is a units digit. The static constructor
 * registers the Text, MaxValue, MinValue, Interval and Culture dependency properties. Changes to
 * MaxValue, MinValue and Culture all funnel into the instance OnTextChanged with the current Text,
 * so the present value is run through that handler again after each of them. Limits are kept as
 * integers in _minNum and _maxNum, which are set from their strings through TextToInteger. The
 * button handlers pass a direction to ChangeValue or call ResetInternal.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace ElraDor.ResourceDic.Other
{
    [TemplatePart(Name = NumberUp, Type = typeof(RepeatButton))]
    [TemplatePart(Name = NumberDown, Type = typeof(RepeatButton))]
    public partial class NumberUpDownWithChar : Control
    {
        #region Private Fields
        private const string NumberUp = "PART_NumberUp";
        private const string NumberDown = "PART_NumberDown";

        private RepeatButton _btnNumberUp;
        private RepeatButton _btnNumberDown;

        private int _num;
        #endregion

        static NumberUpDownWithChar()
        {
            #region MetaData

            // Text defaults to "01" and binds two-way by default, so a binding writes edits back
            // to its source without Mode=TwoWay; CoerceTextValue runs on every set before the
            // change callback.
            TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(NumberUpDownWithChar),
            new FrameworkPropertyMetadata("01", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextChanged, CoerceTextValue));

            // Default "Z9" is IntegerToText(359), which matches the _maxNum default. The coerce
            // callback also stores the parsed limit and returns the string unchanged whether
            // parsing succeeds or not, so _maxNum is refreshed even when no change callback
            // follows.
            MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(string), typeof(NumberUpDownWithChar),
                                                            new UIPropertyMetadata("Z9",
                                                                (o, e) =>
                                                                {
                                                                    if (e.NewValue != e.OldValue)
                                                                    {
                                                                        NumberUpDownWithChar numberUpDown = (NumberUpDownWithChar)o;
                                                                        int iMaxNum;
                                                                        // Concatenating with "" turns a null value into an
                                                                        // empty string before parsing.
                                                                        if (numberUpDown.TextToInteger(e.NewValue + "", out iMaxNum))
                                                                        {
                                                                            numberUpDown._maxNum = iMaxNum;
                                                                            // The current Text is passed as both old and new
                                                                            // value, so the handler runs again for the same
                                                                            // text.
                                                                            numberUpDown.OnTextChanged(numberUpDown.Text, numberUpDown.Text);
                                                                        }
                                                                    }
                                                                },
                                                                (d, value) =>
                                                                {
                                                                    NumberUpDownWithChar numberUpDown = (NumberUpDownWithChar)d;
                                                                    int iMaxNum;
                                                                    string str = value + "";
                                                                    if (numberUpDown.TextToInteger(str, out iMaxNum))
                                                                    {
                                                                        numberUpDown._maxNum = iMaxNum;
                                                                        return str;
                                                                    }
                                                                    return str;
                                                                }));

            // Default "01" is IntegerToText(1), matching _minNum. With no coerce callback here,
            // _minNum changes only in this change callback.
            MinValueProperty = DependencyProperty.Register("MinValue", typeof(string), typeof(NumberUpDownWithChar),
                                                                new UIPropertyMetadata("01", (o, e) =>
                                                                {
                                                                    if (e.NewValue != e.OldValue)
                                                                    {
                                                                        NumberUpDownWithChar numberUpDown = (NumberUpDownWithChar)o;
                                                                        int iMinNum;
                                                                        if (numberUpDown.TextToInteger(e.NewValue + "", out iMinNum))
                                                                        {
                                                                            numberUpDown._minNum = iMinNum;
                                                                            numberUpDown.OnTextChanged(numberUpDown.Text, numberUpDown.Text);
                                                                        }
                                                                    }
                                                                }));

            // Interval is a nullable int defaulting to 1; its CLR wrapper has only a setter, so
            // reading it needs GetValue(IntervalProperty).
            IntervalProperty = DependencyProperty.Register("Interval", typeof(int?), typeof(NumberUpDownWithChar), new UIPropertyMetadata((int?)1));

            // Culture defaults to null, and any change runs the text handler again on the
            // unchanged Text.
            CultureProperty = DependencyProperty.Register("Culture", typeof(System.Globalization.CultureInfo), typeof(NumberUpDownWithChar),
                    new PropertyMetadata(null, (o, e) =>
                    {
                        if (e.NewValue != e.OldValue)
                        {
                            NumberUpDownWithChar numberUpDown = (NumberUpDownWithChar)o;
                            numberUpDown.OnTextChanged(numberUpDown.Text, numberUpDown.Text);
                        }
                    }));

            #endregion

            // Makes WPF look up the default style, and with it the template holding the PART_
            // buttons, under this type as key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumberUpDownWithChar), new FrameworkPropertyMetadata(typeof(NumberUpDownWithChar)));
            VerticalContentAlignmentProperty.OverrideMetadata(typeof(NumberUpDownWithChar), new FrameworkPropertyMetadata(VerticalAlignment.Center));
            HorizontalContentAlignmentProperty.OverrideMetadata(typeof(NumberUpDownWithChar), new FrameworkPropertyMetadata(HorizontalAlignment.Right));
        }

        public NumberUpDownWithChar()
        {
        }

        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }
        public string MaxValue
        {
            get { return (string)this.GetValue(MaxValueProperty); }
            set { this.SetValue(MaxValueProperty, value); }
        }
        public string MinValue
        {
            get { return (string)this.GetValue(MinValueProperty); }
            set { this.SetValue(MinValueProperty, value); }
        }

        public int? Interval
        {
            set { this.SetValue(IntervalProperty, value); }
        }
        public System.Globalization.CultureInfo Culture
        {
            get { return (System.Globalization.CultureInfo)this.GetValue(CultureProperty); }
            set { this.SetValue(CultureProperty, value); }
        }

        /// <summary>
        /// Reads the same CultureProperty as the public Culture wrapper.
        /// </summary>
        private System.Globalization.CultureInfo SpecificCultureInfo
        {
            get { return (System.Globalization.CultureInfo)this.GetValue(CultureProperty); }
        }
        /// <summary>
        /// Returns the current Text; both mouse button handlers below discard the result.
        /// </summary>
        private object ResetInternal()
        {
            return this.Text;
        }

        /// <summary>
        /// Null becomes "" through concatenation, then ToUpper maps for example "a5" to "A5" so
        /// letters match the upper-case chars list.
        /// </summary>
        private static object CoerceTextValue(DependencyObject d, object value)
        {
            string str = value + "";
            return str.ToUpper();
        }
        /// <summary>
        /// Static change callback that forwards old and new values, cast to string, to the instance
        /// overload.
        /// </summary>
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((NumberUpDownWithChar)d).OnTextChanged((string)e.OldValue, (string)e.NewValue);
        }

        /// <summary>
        /// While keyboard focus is inside the control, marking the preview wheel event handled also
        /// stops the bubbling MouseWheel, so an enclosing ScrollViewer does not scroll.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            base.OnPreviewMouseWheel(e);
            if (!this.IsKeyboardFocusWithin)
                return;
            e.Handled = true;

        }
        /// <summary>
        /// Index 0 ('A') stands for tens value 10 and index 25 ('Z') for 35.
        /// </summary>
        private List<char> chars = new List<char>() { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
        /// <summary>
        /// Tens below 10 print as a digit, otherwise as chars[tens - 10], then the units digit is
        /// appended. For 359: 359/10 = 35, chars[25] = 'Z', 359%10 = 9, giving "Z9". For 1: tens 0
        /// gives "0", then "1", giving "01". The list has 26 letters, so only values from 0 to 359
        /// have a letter for every tens value.
        /// </summary>
        private string IntegerToText(int value)
        {
            return (value / 10 < 10 ? (value / 10).ToString() : chars[value / 10 - 10].ToString()) + (value % 10);
        }

        private bool TextToInteger(string text, out int value)
        {
            value = 0;
            return false;
        }

        private void OnTextChanged(string oldValue, string newValue)
        {
        }

        private void ChangeValue(bool up)
        {
        }
        /// <summary>
        /// Default limits 1 and 359 correspond to the "01" and "Z9" defaults of MinValue and
        /// MaxValue.
        /// </summary>
        private int _minNum = 1;
        private int _maxNum = 359;

        /// <summary>
        /// Up click steps upward through ChangeValue(true); down click passes false.
        /// </summary>
        private void BtnNumberUp_Click(object sender, RoutedEventArgs e)
        {
            ChangeValue(true);
        }
        private void BtnNumberDown_Click(object sender, RoutedEventArgs e)
        {
            ChangeValue(false);
        }
        /// <summary>
        /// Both mouse button handlers call ResetInternal, which only reads Text.
        /// </summary>
        private void BtnNumberUp_MouseButton(object sender, MouseButtonEventArgs e)
        {
            ResetInternal();
        }
        private void BtnNumberDown_MouseButton(object sender, MouseButtonEventArgs e)
        {
            ResetInternal();
        }
        #region DependencyProperty
        /// <summary>
        /// These key fields are assigned once in the static constructor, which runs before any
        /// instance exists.
        /// </summary>
        public static readonly DependencyProperty TextProperty;
        public static readonly DependencyProperty MaxValueProperty;
        public static readonly DependencyProperty MinValueProperty;


        public static readonly DependencyProperty IntervalProperty;

        public static readonly DependencyProperty CultureProperty;
        #endregion
    }
}
