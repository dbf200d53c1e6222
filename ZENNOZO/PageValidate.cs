/*
 * Checks text against anchored patterns for unsigned integers, signed integers and signed
 * decimals. Null returns false instead of throwing, and an empty string fails every pattern
 * because each one needs at least one digit.
 */
using System.Text.RegularExpressions;

namespace ZENNOZO
{
    /// <summary>
    /// 录入数据的格式检查
    /// </summary>
    public class PageValidate
    {
        /// <summary>
        /// 是否为不带符号的整数,如 "12"
        /// </summary>
        public static bool IsNumber(string inputData)
        {
            return inputData != null && Regex.IsMatch(inputData, @"^[0-9]+$");
        }

        /// <summary>
        /// 是否为可带正负号的整数,如 "-12"
        /// </summary>
        public static bool IsNumberSign(string inputData)
        {
            return inputData != null && Regex.IsMatch(inputData, @"^[+-]?[0-9]+$");
        }

        /// <summary>
        /// 是否为可带正负号的小数,如 "12.5"
        /// </summary>
        public static bool IsDecimal(string inputData)
        {
            // The fraction needs digits after the dot, so "12." and ".5" fail while "+12.50"
            // passes.
            return inputData != null && Regex.IsMatch(inputData, @"^[+-]?[0-9]+(\.[0-9]+)?$");
        }
    }
}
