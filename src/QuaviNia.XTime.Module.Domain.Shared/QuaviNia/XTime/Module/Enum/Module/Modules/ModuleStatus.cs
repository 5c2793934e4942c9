/*
 * Two-valued status enum numbered from 1, so a default of zero matches neither member.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Module.Enum.Module.Modules
{
    public enum ModuleStatus
    {
        [Description("正常")]
        Normal = 1,
        [Description("禁用")]
        Disable = 2
    }
}
