/*
 * Business exception with error code Module:00003 that stores the given name under the data key
 * "name" for message formatting.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Module.Exceptions
{
    public class DataAlreadyExistsErrorException : BusinessException
    {
        public DataAlreadyExistsErrorException(string name)
      : base(ModuleErrorCodes.DataAlreadyExistsError)
        {
            WithData("name", name);
        }
    }
}
