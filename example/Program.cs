/*
 * Prints the localized text of a not-exists error built from the first command-line argument,
 * which must be given or indexing fails.
 */
#:project ../src/QuaviNia.XTime.Module.Domain.Shared

using QuaviNia.XTime.Module;
using QuaviNia.XTime.Module.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;

var services = AbpApplicationFactory.Create<ModuleDomainSharedModule>();
Console.WriteLine(services.Localize(new DataNotExistsErrorException(args[0])));
