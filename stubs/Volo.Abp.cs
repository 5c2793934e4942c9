// Stand-in for ABP (Volo.Abp.*), which no registry here serves.
using System.Collections;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp
{
    public class BusinessException : Exception
    {
        public BusinessException(string code) => Code = code;

        public string Code { get; }

        public BusinessException WithData(string name, object value)
        {
            Data[name] = value;
            return this;
        }
    }

    public static class AbpApplicationFactory
    {
        public static IServiceProvider Create<TStartupModule>() where TStartupModule : AbpModule, new()
        {
            var context = new ServiceConfigurationContext(new ServiceCollection());
            // Only the startup module's ConfigureServices runs in this stub, whereas ABP also
            // configures every module it depends on and returns an application object rather than
            // a bare service provider.
            new TStartupModule { ServiceConfigurationContext = context }.ConfigureServices(context);
            return context.Services.BuildServiceProvider();
        }
    }
}

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute : Attribute
    {
        /// <summary>
        /// The depended types are discarded in this stub, unlike ABP, which reads them to load and
        /// configure those modules before the depending one.
        /// </summary>
        public DependsOnAttribute(params Type[] dependedTypes) { }
    }

    public class ServiceConfigurationContext
    {
        public ServiceConfigurationContext(IServiceCollection services) => Services = services;

        public IServiceCollection Services { get; }
    }

    public abstract class AbpModule
    {
        public ServiceConfigurationContext ServiceConfigurationContext { get; set; }

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class
            => ServiceConfigurationContext.Services.Configure(configureOptions);
    }
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule { }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource { }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute : Attribute
    {
        public LocalizationResourceNameAttribute(string name) { }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
            => this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
    }

    public class LocalizationResource
    {
        public LocalizationResource(string defaultCultureName) => DefaultCultureName = defaultCultureName;

        public string DefaultCultureName { get; }

        public string VirtualJsonPath { get; private set; }

        /// <summary>
        /// The base types are ignored in this stub, so texts that ABP would inherit from a base
        /// resource are never looked up.
        /// </summary>
        public LocalizationResource AddBaseTypes(params Type[] types) => this;

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPath = virtualPath;
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

        public void MapCodeNamespace(string errorCodeNamespace, Type type) => ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }

    public static class BusinessExceptionLocalizationExtensions
    {
        public static string Localize(this IServiceProvider services, BusinessException exception)
        {
            var resourceType = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value
                .ErrorCodeNamespaceMappings[exception.Code.Split(':')[0]];
            var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[resourceType];
            var path = $"{resource.VirtualJsonPath}/{resource.DefaultCultureName}.json";
            var file = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets
                .Select(fileSet => fileSet.GetFileInfo(path)).First(info => info.Exists);
            using var stream = file.CreateReadStream();
            var text = JsonNode.Parse(stream)["texts"][exception.Code].GetValue<string>();
            foreach (DictionaryEntry entry in exception.Data)
                text = text.Replace($"{{{entry.Key}}}", entry.Value?.ToString());
            return text;
        }
    }
}
