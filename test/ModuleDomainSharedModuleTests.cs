/*
 * Builds the module's services and checks that a not-exists error carrying "Order" resolves,
 * through its default-culture JSON text, to a sentence naming Order.
 */
#:package xunit.v3@3.2.2
#:project ../src/QuaviNia.XTime.Module.Domain.Shared

using QuaviNia.XTime.Module.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace QuaviNia.XTime.Module.Tests;

public class ModuleDomainSharedModuleTests
{
    [Fact]
    public void ErrorGetsItsEnglishTextWithTheName()
    {
        var services = AbpApplicationFactory.Create<ModuleDomainSharedModule>();

        Assert.Equal("Order does not exist.", services.Localize(new DataNotExistsErrorException("Order")));
    }
}
