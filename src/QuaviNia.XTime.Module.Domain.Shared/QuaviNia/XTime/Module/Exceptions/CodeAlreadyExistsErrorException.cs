/*
 * Business exception with error code Module:00002 that stores the given name under the data key
 * "name" for message formatting.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Module.Exceptions
{
    public class CodeAlreadyExistsErrorException : BusinessException
    {
        public CodeAlreadyExistsErrorException(string name)
      : base(ModuleErrorCodes.CodeAlreadyExistsError)
        {
            WithData("name", name);
        }
    }
}
