/*
 * Two-valued type enum numbered from 1, so a zero default names no member.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Module.Enum.Module.Modules
{
        public enum ModuleType
        {
            [Description("系统类型")]
            System = 1,
            [Description("一般类型")]
            Normal = 2
        }

}
