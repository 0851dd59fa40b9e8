/*
 * Copies values between unrelated classes by reflection, matching public properties by name.
 */
using System.Reflection;

namespace Solredex.CC.DigitalHelper
{
    /// <summary>
    /// 对象操作
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// 把源对象的每个属性复制到目标对象同名同类型的属性上，返回目标对象
        /// </summary>
        public static object copyObject2Vo(object source, object target)
        {
            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties())
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(sourceProperty.Name);
                // A property is skipped when the target lacks it, cannot be written, or has a
                // different type, even int against int?. A null source throws at GetType.
                if (sourceProperty.CanRead && targetProperty != null && targetProperty.CanWrite && targetProperty.PropertyType == sourceProperty.PropertyType)
                {
                    targetProperty.SetValue(target, sourceProperty.GetValue(source, null), null);
                }
            }
            return target;
        }
    }
}
