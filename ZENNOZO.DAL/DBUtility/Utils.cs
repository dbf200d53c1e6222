/*
 * Converts strings and nullable values to int, decimal, double or DateTime. When the text does not
 * parse or the value is null, it returns 0, 0m, 0d or DateTime.MinValue instead of throwing.
 */
using System;

namespace ZENNOZO {

    /// <summary>
    /// 类型转换帮助类:转换失败时返回类型的默认值。
    /// </summary>
    public class Utils {

        public static int ToInt32(string s) {
            int result;
            return int.TryParse(s, out result) ? result : 0;
        }

        public static int ToInt32(int? i) {
            return i ?? 0;
        }

        public static decimal ToDecimal(string s) {
            decimal result;
            return decimal.TryParse(s, out result) ? result : 0m;
        }

        public static decimal ToDecimal(decimal? d) {
            return d ?? 0m;
        }

        public static double ToDouble(string s) {
            double result;
            return double.TryParse(s, out result) ? result : 0d;
        }

        /// <summary>
        /// Failure can only be detected by comparing with DateTime.MinValue; "abc" and null both
        /// give it.
        /// </summary>
        public static DateTime ToDateTime(string s) {
            DateTime result;
            return DateTime.TryParse(s, out result) ? result : DateTime.MinValue;
        }

        public static bool IsNullOrEmpty(string s) {
            return string.IsNullOrEmpty(s);
        }
    }
}
