/*
 * A WPF month picker whose Text holds either nothing or a year and month as "yyyyMM", with Year
 * and Month dependency properties kept in step with it. OnApplyTemplate wires the named template
 * parts: one button toggles a pop-up, two repeat buttons step Year, and an ItemsControl lists
 * months 1 to 12 whose clicks write Text and close the pop-up. Every write to Text is coerced,
 * which keeps the old value when the new one is not "yyyyMM". An accepted change copies the parsed
 * year and month into Year and Month and raises the bubbling TextChanged event.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation;
using System.Globalization;

namespace ElraDor.ResourceDic.DatePicker
{
    [TemplatePart(Name = DateYearUp, Type = typeof(RepeatButton))]
    [TemplatePart(Name = DateYearDown, Type = typeof(RepeatButton))]
    [TemplatePart(Name = DatePopup, Type = typeof(Popup))]
    [TemplatePart(Name = MonthItemsControl, Type = typeof(ItemsControl))]
    [TemplatePart(Name = DateTextBox, Type = typeof(TextBox))]
    [TemplatePart(Name = DateYearTextBlock, Type = typeof(TextBlock))]
    [TemplatePart(Name = DateButton, Type = typeof(Button))]
    public partial class DatePicker_NY : Control
    {
        static DatePicker_NY()
        {
            // Points the control at its default style keyed by this type, which supplies the
            // template that holds the PART_ elements.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DatePicker_NY), new FrameworkPropertyMetadata(typeof(DatePicker_NY)));
            // The control itself takes neither keyboard focus nor a tab stop, so focus goes to the
            // parts inside its template.
            FocusableProperty.OverrideMetadata(typeof(DatePicker_NY), new FrameworkPropertyMetadata(false));
            IsTabStopProperty.OverrideMetadata(typeof(DatePicker_NY), new FrameworkPropertyMetadata(false));
        }
        private const string DateYearUp = "PART_DateYearUp";
        private const string DateYearDown = "PART_DateYearDown";
        private const string DateButton = "PART_DateButton";
        private const string DatePopup = "PART_DatePopup";
        private const string DateTextBox = "PART_DateTextBox";
        private const string DateYearTextBlock = "PART_DateYearTextBlock";
        private const string MonthItemsControl = "PART_ItemsControl";

        private RepeatButton _dateYearUp;
        private RepeatButton _dateYearDown;
        private Button _dateButton;
        private Popup _datePopup;
        private TextBox _dateTextBox;
        private TextBlock _dateYearTextBlock;
        /// <summary>
        /// Declared internal, unlike the other parts, so other code in the same assembly can reach
        /// the month list.
        /// </summary>
        internal ItemsControl _monthPanel;
        #region Dependency

        /// <summary>
        /// Text
        /// </summary>
        public static readonly DependencyProperty TextProperty =
             DependencyProperty.Register("Text", typeof(string), typeof(DatePicker_NY),
                 new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                     new PropertyChangedCallback(OnTextChanged), new CoerceValueCallback(CoerceTextCallback)
                   ));

        /// <summary>
        /// Two-way bound by default; a value that is neither null, empty nor "yyyyMM" is refused by
        /// CoerceTextCallback, and the previous text stays in place.
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Year
        /// </summary>
        public static readonly DependencyProperty YearProperty =
            DependencyProperty.Register("Year", typeof(int), typeof(DatePicker_NY),
                new FrameworkPropertyMetadata(DateTime.Now.Year, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnYearChange)));
        /// <summary>
        /// Read-only from outside: it changes through the year buttons or when Text parses. Its
        /// default is the current year, read once when the static field is initialized.
        /// </summary>
        public int Year
        {
            get
            {
                return (int)GetValue(YearProperty);
            }
        }

        /// <summary>
        /// Month
        /// </summary>
        public static readonly DependencyProperty MonthProperty =
             DependencyProperty.Register("Month", typeof(int), typeof(DatePicker_NY),

                 new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback((o, e) =>
                 {
                     var d = (DatePicker_NY)o;
                     if (e.NewValue != e.OldValue)
                     {
                         DateTime time;

                         // Only a Text that already parses as "yyyyMM" is rewritten; an empty Text
                         // stays empty, so setting Month alone never creates a date.
                         if (DateTime.TryParseExact(d.Text, "yyyyMM", d.SpecificCultureInfo, DateTimeStyles.None, out time))
                         {
                             var year = time.Year.ToString();
                             // Keeps the year taken from Text, not from Year, and pads the month
                             // to two digits, e.g. Text "202403" with Month 7 gives "202407".
                             var newText = d.YNFormat(year, e.NewValue.ToString().PadLeft(2, '0'));
                             // When OnTextChanged sets Month from the same Text, newText equals
                             // Text, so the write is skipped and the Text callbacks are not
                             // entered again for an unchanged value.
                             if (d.Text != newText)
                             {
                                 d.Text = newText;
                             }
                         }
                     }
                 }), new CoerceValueCallback((o, value) =>
                 {
                     int v = (int)value;
                     // Clamps out-of-range months instead of refusing them, e.g. 0 becomes 1 and
                     // 15 becomes 12.
                     return v >= 1 ? (v <= 12 ? value : 12) : 1;
                 }
                 )));

        /// <summary>
        /// Write-only from outside; code in this class reads the value through
        /// GetValue(MonthProperty).
        /// </summary>
        public int Month
        {
            set
            {
                SetValue(MonthProperty, value);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// TextChanged
        /// </summary>
        public static readonly RoutedEvent TextChangedEvent =
            EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(DatePicker_NY));

        public event RoutedPropertyChangedEventHandler<object> TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }
        #endregion

        #region Culture
        public static readonly DependencyProperty CultureProperty =
            DependencyProperty.Register("Culture", typeof(CultureInfo), typeof(DatePicker_NY),
                new PropertyMetadata(null, new PropertyChangedCallback((o, e) =>
                {
                    if (e.NewValue != e.OldValue)
                    {
                        var d = (DatePicker_NY)o;
                        // Passing the same text as both old and new value lets a derived class
                        // react to the culture change through OnValueChanged; the base
                        // implementation does nothing.
                        d.OnValueChanged(d.Text, d.Text);
                    }
                })));

        public CultureInfo Culture
        {
            set
            {
                SetValue(CultureProperty, value);
            }
        }
        #endregion 
        #region WaterMarkText
        public static readonly DependencyProperty WaterMarkProperty =
            DependencyProperty.Register("WaterMark", typeof(string), typeof(DatePicker_NY),
                new UIPropertyMetadata(string.Empty));

        public string WaterMark
        {
            get
            {
                return (string)GetValue(WaterMarkProperty);
            }
            set
            {
                SetValue(WaterMarkProperty, value);
            }
        }


        /// <summary>
        /// Null when no Culture is set, and the parse calls then fall back to the current thread
        /// culture.
        /// </summary>
        private CultureInfo SpecificCultureInfo
        {
            get
            {
                return (CultureInfo)GetValue(CultureProperty);
            }
        }
        #endregion

        /// <summary>
        /// Hook for derived classes, called after every Text change and after a Culture change.
        /// </summary>
        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Each part must be present in the template with the stated type, because the casts
            // and the handler wiring below do not check for null.
            _dateYearUp = (RepeatButton)GetTemplateChild(DateYearUp);
            _dateYearDown = (RepeatButton)GetTemplateChild(DateYearDown);
            _dateButton = (Button)GetTemplateChild(DateButton);
            _datePopup = (Popup)GetTemplateChild(DatePopup);
            _dateTextBox = (TextBox)GetTemplateChild(DateTextBox);
            _dateYearTextBlock = (TextBlock)GetTemplateChild(DateYearTextBlock);
            _monthPanel = (ItemsControl)GetTemplateChild(MonthItemsControl);
            _dateYearUp.Click += _dateYearUp_Click;
            _dateYearDown.Click += _dateYearDown_Click;
            _dateButton.Click += _dateButton_Click;
            // Year may have changed before the template existed, when OnYearChange found no text
            // block, so the current value is copied here.
            _dateYearTextBlock.Text = Year.ToString();
            // Buttons for months 1-12.
            _monthPanel.ItemsSource = Enumerable.Range(1, 12);
            // One handler on the ItemsControl catches the Click events that bubble up from every
            // generated month button, so no button is wired one by one.
            _monthPanel.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(_month_Click));
        }

        private void ChangeYear(bool IsUp)
        {
            // Uses SetValue because Year has no public setter; OnYearChange then updates the shown
            // year. Text stays unchanged until a month is clicked.
            SetValue(YearProperty, Year + (IsUp ? 1 : -1));
        }

        /// <summary>
        /// Month picked: writes Text from the pop-up's year and the clicked month.
        /// </summary>
        private void _month_Click(object sender, RoutedEventArgs e)
        {
            // The cast expects the click to come from a Button whose Content is the boxed int item
            // from the 1 to 12 source; any other source throws.
            var month = (int)((Button)e.OriginalSource).Content;
            // Uses the pop-up's current Year, so stepping to 2025 and then picking 3 gives
            // "202503"; the Text setter then runs coercion and OnTextChanged.
            Text = YNFormat(Year.ToString(), month.ToString().PadLeft(2, '0'));
            _datePopup.IsOpen = false;
        }

        private void _dateYearUp_Click(object sender, RoutedEventArgs e)
        {
            ChangeYear(true);
        }

        private void _dateYearDown_Click(object sender, RoutedEventArgs e)
        {
            ChangeYear(false);
        }

         
        private void _dateButton_Click(object sender, RoutedEventArgs e)
        {
            // Toggles, so a second click on the same button closes the pop-up.
            _datePopup.IsOpen = !_datePopup.IsOpen;
        } 

        protected virtual void OnPageCurrentChanged(object oldValue, object newValue)
        {
        }

        /// <summary>
        /// When Text is yyyyMM, syncs Year and Month and raises TextChanged.
        /// </summary>
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (DatePicker_NY)d;
            DateTime time;
            // Empty or null text does not parse, so clearing Text leaves Year and Month at their
            // last values but still raises TextChanged.
            if (DateTime.TryParseExact((string)e.NewValue, "yyyyMM", picker.SpecificCultureInfo, DateTimeStyles.None, out time))
            {
                picker.SetValue(YearProperty, time.Year);
                picker.SetValue(MonthProperty, time.Month);
            }
            picker.OnValueChanged(e.OldValue, e.NewValue);
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, TextChangedEvent));
        }

        /// <summary>
        /// Accepts only empty or yyyyMM; otherwise keeps the old value.
        /// </summary>
        private static object CoerceTextCallback(DependencyObject d, object value)
        {
            DateTime time;
            var text = value as string;
            // For example "2024-03" and "202413" are both refused, the second because month 13
            // fails the parse; returning the current value makes the assignment a no-op.
            return string.IsNullOrEmpty(text) || DateTime.TryParseExact(text, "yyyyMM", ((DatePicker_NY)d).SpecificCultureInfo, DateTimeStyles.None, out time)
                ? value : d.GetValue(TextProperty);
        }
        private static object CoerceYearCallback(DependencyObject d, object value)
        {
            return value;
        }
        private static void OnYearChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (DatePicker_NY)d;
            // Null until the template is applied; OnApplyTemplate copies Year into the block at
            // that point.
            if (picker._dateYearTextBlock != null)
                picker._dateYearTextBlock.Text = e.NewValue.ToString();
        }


        /// <summary>
        /// Joins year and month, parses them as "yyyyMM" and returns them as "yyyyMM", e.g. "2000"
        /// and "07" give "200007". ParseExact throws FormatException if the joined string does not
        /// fit "yyyyMM".
        /// </summary>
        private string YNFormat(string year, string month)
        {
            // Parsing uses Culture, but the result is formatted with the current thread culture.
            return DateTime.ParseExact(year + month, "yyyyMM", SpecificCultureInfo).ToString("yyyyMM");
        }
    }
}
