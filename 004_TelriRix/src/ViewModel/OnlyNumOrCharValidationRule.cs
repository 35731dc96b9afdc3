/*
 * Defines WPF ValidationRule classes that bindings use to check text input. The checking rules
 * return a failed ValidationResult with a message when the input is empty or does not match, and
 * return ValidResult otherwise.
 */
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 限定只能输入字母和数字
    /// </summary>
    public class OnlyNumValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // A value that is not a string becomes null through the as cast, so it is rejected
            // here with the empty-input message.
            if (string.IsNullOrEmpty(value as string))
            {
                return new ValidationResult(false, "请填写查询编号");
            }
            Regex reg = new Regex(@"^[a-zA-Z0-9]+$");
            // The anchored pattern needs one or more ASCII letters or digits, so "AB123" or "x"
            // passes, while "AB 12" or an accented letter fails.
            if (!(reg.IsMatch(value as string)))
            {
                return new ValidationResult(false, "只能输入两位字母和三位数字");
            }
            return ValidationResult.ValidResult;
        }
    }

    public partial class OnlyDecimalsValidationRule : ValidationRule
    {
    }

    /// <summary>
    /// 克重free，税率可以为0的判断
    /// </summary>
    public class OnlyNumOrCharValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (string.IsNullOrEmpty(value as string))
            {
                return new ValidationResult(false, "请输入克重");
            }
            // Only the word free or digits, so "free" and "80" pass, while "1.5" fails on the dot.
            Regex reg = new Regex(@"^(free|[0-9]+)$", RegexOptions.IgnoreCase);
            // Because of IgnoreCase, "FREE" also passes, while "-5" or " 80" fails.
            if (!(reg.IsMatch(value as string)))
            {
                return new ValidationResult(false, "克重只能是free或者是数字");
            }
            return ValidationResult.ValidResult;
        }
    }
    public class DateValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            return ValidationResult.ValidResult;
        }
   
    }


}
