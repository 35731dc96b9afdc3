/*
 * A WPF validation rule that accepts only unsigned decimal text.
 */
using System.Globalization;
using System.Windows.Controls;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 限定只能输入数字(可带小数)
    /// </summary>
    public partial class OnlyDecimalsValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            decimal result;
            // AllowDecimalPoint alone rejects signs, thousands separators and surrounding spaces,
            // so "3.5" passes but "-1", "1,000" and a non-string value fail.
            if (!decimal.TryParse(value as string, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result))
            {
                return new ValidationResult(false, "只能输入数字");
            }
            return ValidationResult.ValidResult;
        }
    }
}
