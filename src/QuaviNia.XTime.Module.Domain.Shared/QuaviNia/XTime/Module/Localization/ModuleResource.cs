/*
 * Empty marker type that names the "Module" localization resource for ABP lookups.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Module.Localization;

[LocalizationResourceName("Module")]
public class ModuleResource
{
    
}
