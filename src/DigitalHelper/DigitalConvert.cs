/*
 * Converts loosely typed values, falling back to the caller's default on null or, for ToInt, on
 * text that is not an integer.
 */
namespace Solredex.CC.DigitalHelper
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class DigitalConvert
    {
        /// <summary>
        /// 转为字符串，为空时返回默认值
        /// </summary>
        public static string ToString(object value, string defaultValue)
        {
            return value == null ? defaultValue : value.ToString();
        }

        /// <summary>
        /// 转为整数，为空或不是数字时返回默认值
        /// </summary>
        public static int ToInt(object value, int defaultValue)
        {
            int result;
            // A null int? boxes to null and gives the default, and "12a" or "3.5" also give the
            // default.
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }
    }
}
