/*
 * Business exception with error code Module:00001 that stores the given name under the data key
 * "name" for message formatting.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Module.Exceptions
{
    public class DataNotExistsErrorException : BusinessException
    {
        public DataNotExistsErrorException(string name)
      : base(ModuleErrorCodes.DataNotExistsError)
        {
            WithData("name", name);
        }
    }
}
