/*
 * Error code constants whose "Module:" prefix matches the namespace mapped to ModuleResource, so
 * each code finds its localized message.
 */
namespace QuaviNia.XTime.Module
{
    public static class ModuleErrorCodes
    {
        public const string ModuleName = "Module";
        public const string DataNotExistsError = "Module:00001";
        public const string CodeAlreadyExistsError = "Module:00002";
        public const string DataAlreadyExistsError = "Module:00003";
        public const string CurrentTenantCantUseThisModuleError = "Module:00004";
    }
}
