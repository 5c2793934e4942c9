/*
 * Business exception with error code Module:00004 that stores the given name under the data key
 * "name", which the localized message text can use.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Module.Exceptions
{
    public class CurrentTenantCantUseThisModuleErrorException : BusinessException
    {
        public CurrentTenantCantUseThisModuleErrorException(string name)
      : base(ModuleErrorCodes.CurrentTenantCantUseThisModuleError)
        {
            WithData("name", name);
        }
    }
}
